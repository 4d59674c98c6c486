using TaskBuilder.view.Presets.DataContracts;

namespace TaskBuilder.view.utils
{
    public static partial class Utils
    {
        /// <summary>
        /// The settings level of a task from the user type its G-code header stores (;POLYGON_USER_TYPE=):
        /// 0 Basic, 1 Pro, 2 Extended (Advance), 3 Pro 4x; anything else is None.
        /// </summary>
        public static PresetType ToPresetType(int userType)
        {
            switch (userType)
            {
                case 0: return PresetType.Basic;
                case 1: return PresetType.Pro;
                case 2: return PresetType.Extended;
                case 3: return PresetType.ProVelraNix4;
                default: return PresetType.None;
            }
        }
    }
}
