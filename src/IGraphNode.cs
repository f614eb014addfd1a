/// <summary>
/// Declares a graph node that reports an integer distance to another node.
/// </summary>
public interface IGraphNode
{
	int GetDistance(IGraphNode other);
}
