/*
 * Holds one triangle as three vertices and three normals, one for each vertex. The three-argument
 * constructor fills only the vertices, so the normals stay zero vectors.
 */
using OpenTK;

namespace TaskBuilder
{
    public class TriangleMesh
    {
        public Vector3[] vert = new Vector3[3];
        public Vector3[] norm = new Vector3[3];

        public TriangleMesh() { }

        public TriangleMesh(Vector3 v0, Vector3 v1, Vector3 v2)
        {
            vert[0] = v0;
            vert[1] = v1;
            vert[2] = v2;
        }
    }
}
