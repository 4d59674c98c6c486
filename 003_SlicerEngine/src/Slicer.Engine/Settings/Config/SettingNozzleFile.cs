using Slicer.Engine.Settings.IniFile;

namespace Slicer.Engine.Settings.Config
{
    /// <summary>
    /// Nozzle profile (Nozzle/*.inst.cfg): values that override an extruder's settings.
    /// </summary>
    public class SettingNozzleFile : SettingBaseIni
    {
        public override void LoadMetadata(IniFileCategory cat)
        {
            // nothing of [metadata] (type, setting_version) is read: the registry finds a profile by its file name
        }
    }
}
