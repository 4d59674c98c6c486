namespace TaskBuilder
{
    /// <summary>Base of the objects that stand for an OpenGL resource (GLObjectFrames holds its handle).</summary>
    public abstract class GLResource
    {
    }
}
