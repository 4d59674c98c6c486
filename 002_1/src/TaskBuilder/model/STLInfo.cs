using System;
using OpenTK;

namespace TaskBuilder.model
{
    /// <summary>
    /// The bounds of the models to slice and the nozzles they use (ExtruderCode: the nozzle indices OR-ed, 1, 2 or 3).
    /// </summary>
    public class STLInfo
    {
        public int ExtruderCode;
        public float xMax, xMin, yMax, yMin, zMax, zMin;

        public STLInfo(int nozzleCode, float xMax, float xMin, float yMax, float yMin, float zMax, float zMin)
        {
            ExtruderCode = nozzleCode;
            this.xMax = xMax;
            this.xMin = xMin;
            this.yMax = yMax;
            this.yMin = yMin;
            this.zMax = zMax;
            this.zMin = zMin;
        }

        /// <summary>Widens the bounds to take in v.</summary>
        public void CheckMinMax(Vector3 v)
        {
            xMin = Math.Min(xMin, v.X);
            xMax = Math.Max(xMax, v.X);
            yMin = Math.Min(yMin, v.Y);
            yMax = Math.Max(yMax, v.Y);
            zMin = Math.Min(zMin, v.Z);
            zMax = Math.Max(zMax, v.Z);
        }

        /// <summary>True when the bounds, widened by border on every side, stand on the printer's bed and under its height.</summary>
        public static bool IsInsideTable(STLInfo info, PrinterSettings ps, float border)
        {
            return info.xMin - border >= ps.BedLeft && info.xMax + border <= ps.BedLeft + ps.PrintAreaWidth &&
                   info.yMin - border >= ps.BedFront && info.yMax + border <= ps.BedFront + ps.PrintAreaDepth &&
                   info.zMax <= ps.PrintAreaHeight;
        }
    }
}
