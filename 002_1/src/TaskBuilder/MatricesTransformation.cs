using OpenTK;

namespace TaskBuilder
{
    /// <summary>
    /// The matrices a scene object is drawn with: the scene's model, view and projection and the object's own
    /// modelObject transform. Assigning matrices copies another set into this one; a gizmo part then changes its copy.
    /// </summary>
    public class MatricesTransformation
    {
        public Matrix4 model = Matrix4.Identity;
        public Matrix4 view = Matrix4.Identity;
        public Matrix4 projection = Matrix4.Identity;
        public Matrix4 modelObject = Matrix4.Identity;

        /// <summary>modelObject * model * view * projection (row vectors, as OpenTK multiplies).</summary>
        public Matrix4 MVP
        {
            get { return modelObject * model * view * projection; }
        }

        public MatricesTransformation matrices
        {
            get { return this; }
            set
            {
                model = value.model;
                view = value.view;
                projection = value.projection;
                modelObject = value.modelObject;
            }
        }
    }
}
