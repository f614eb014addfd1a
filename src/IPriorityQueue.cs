/// <summary>
/// Declares a generic queue that takes items with integer priorities, gives them back through
/// Dequeue, and reports its count.
/// </summary>
public interface IPriorityQueue<T>
{
	int Count { get; }
	void Enqueue(T item, int priority);
	T Dequeue();
}
