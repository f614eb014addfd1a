/// <summary>
/// Declares a timed effect that can be applied to a Unit, undone from it, and cloned.
/// </summary>
public interface Buff
{
	int Duration { get; set; }
    void Apply(Unit unit);
    void Undo(Unit unit);
    Buff Clone();
}
