namespace Bentley.LorneRia.Constructs
{
    /// <summary>
    /// Progress of a running task as the desktop program's services report it. It is the
    /// geometry library's progress (title, description, 0..1 value, cancel and the notifications),
    /// so a service hands it on to that library's ProgressRunner and steps.
    /// </summary>
    public interface IProgress : Bentley.Structural.Geometry.IProgress
    {
    }
}
