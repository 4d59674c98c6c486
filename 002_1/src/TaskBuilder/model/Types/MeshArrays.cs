/*
 * Holds flat lists of mesh data: float points and normals, int triangle indices, and colours in
 * two forms, an int list for old GL and a float list for OpenGL 3.3. The constructor starts all
 * five lists empty; Clear empties and nulls them, and IsEmpty treats null and empty alike.
 */
using System.Collections.Generic;

namespace TaskBuilder.model.Types
{
    public class MeshArrays
    {
        public List<float> points;
        public List<float> normals;
        public List<int> triangles;
        public List<int> glColors; //Old gl compatibility
        public List<float> glColorsF;   //Opengl 3.3 compatibility

        public MeshArrays()
        {
            points = new List<float>();
            normals = new List<float>();
            triangles = new List<int>();
            glColors = new List<int>(); //Old gl compatibility
            glColorsF = new List<float>();   //Opengl 3.3 compatibility
        }

        /// <summary>
        /// Empties each non-null list and then sets it to null, so after Clear the fields are null
        /// rather than empty, and adding to one without reallocating throws NullReferenceException.
        /// </summary>
        public void Clear()
        {
            if (points != null)
            {
                points.Clear();
                points = null;
            }
            if (normals != null)
            {
                normals.Clear();
                normals = null;
            }
            if (triangles != null)
            {
                triangles.Clear();
                triangles = null;
            }
            if (glColors != null)
            {
                glColors.Clear();
                glColors = null;
            }
            if (glColorsF != null)
            {
                glColorsF.Clear();
                glColorsF = null;
            }
        }

        /// <summary>
        /// Returns true only when all five lists are null or have no items; one list with an entry,
        /// such as a single point, gives false. Works both after construction and after Clear.
        /// </summary>
        public bool IsEmpty()
        {
            if (points == null || points.Count == 0)
            {
                if (normals == null || normals.Count == 0)
                {
                    if (triangles == null || triangles.Count == 0)
                    {
                        if (glColors == null || glColors.Count == 0)
                        {
                            if (glColorsF == null || glColorsF.Count == 0)
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            return false;
        }
    }
}
