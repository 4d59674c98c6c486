namespace TaskBuilder.view.utils
{
    /// <summary>The subject of the plate's undo history: the model list and the 3D view the mementos work on.</summary>
    public class STLTreeListView
    {
        public STLComposer Composer { get; }
        public ThreeDControl Control { get; }

        public STLTreeListView(STLComposer composer, ThreeDControl control)
        {
            Composer = composer;
            Control = control;
        }
    }
}
