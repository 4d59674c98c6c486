/*
 * Three surface kinds held in IMeshSurface.MeshSurfaceType: GroupParent, GroupChild,
 * SimpleSurface.
 */
namespace TaskBuilder.model
{
    public enum MeshSurfaceEnum 
    {
        GroupParent,
        GroupChild,
        SimpleSurface
    }
}
