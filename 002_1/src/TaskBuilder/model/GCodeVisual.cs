namespace TaskBuilder.model
{
    /// <summary>The task's G-code paths in the 3D preview (Main.jobPreview); the editor clears it with the task.</summary>
    public class GCodeVisual : ThreeDModel
    {
    }
}
