/*
 * Gives managed callers one object through which every STL, ASCII STL and OBJ load, triangle count
 * and plane search is forwarded unchanged to a single wrapper instance. The caller supplies all
 * arrays and counts, and each return value is passed straight back. Construct it, make calls, then
 * Dispose it to dispose the wrapper.
 */
using System;

namespace UtilsLibNet
{
    public class UtilsLibNetClass : IDisposable
    {
        /// <summary>
        /// Created once in the constructor, shared by every method, and disposed only by Dispose.
        /// </summary>
        private UtilsLibWrapper utilsLibWrapper;

        public UtilsLibNetClass()
        {
            utilsLibWrapper = new UtilsLibWrapper();
        }

        public float LoadSTL(byte[] byteArray, float[] listTr, float[] ar_minmax)
        {           
            return utilsLibWrapper.load_stl(byteArray, listTr, ar_minmax);
        }

        public float LoadSTL_ASCII(byte[] byteArray, float[] listTr, float[] ar_minmax)
        {
            return utilsLibWrapper.load_stl_ascii(byteArray, listTr, ar_minmax);
        }

        /// <summary>
        /// Unlike the two STL loaders, this also forwards a triangle count, widened here to long.
        /// </summary>
        public float LoadOBJ(byte[] byteArray, float[] listTr, long count_tr, float[] ar_minmax)
        {
            return utilsLibWrapper.load_obj(byteArray, listTr, count_tr, ar_minmax);
        }

        public int FindPlanes(float[] listTr, int count_triangles, float[] ar_minmax, int[] listPlanes, float[] listPlanesS, int maxNumberOfObjectPlanes, int[] stage)
        {
            return utilsLibWrapper.find_planes(listTr, count_triangles, ar_minmax, listPlanes, listPlanesS, maxNumberOfObjectPlanes, stage);
        }

        public int GetCountTrianglesASCII(byte[] byteArray)
        {

            return utilsLibWrapper.get_count_triangles_ascii(byteArray);
        }

        public int GetCountTrianglesOBJ(byte[] byteArray)
        {

            return utilsLibWrapper.get_count_triangles_obj(byteArray);
        }

        /// <summary>
        /// The reference is kept after disposal, so any later call, including another Dispose,
        /// still goes to the same wrapper.
        /// </summary>
        public void Dispose()
        {
            utilsLibWrapper.Dispose();
        }
    }
}
