using Slicer.Engine.Settings.IniFile;

namespace Slicer.Engine.Settings.Config
{
    /// <summary>
    /// Quality / speed profile (Quality/*.inst.cfg): values that override the printer's settings.
    /// </summary>
    public class SettingQualityFile : SettingBaseIni
    {
        public override void LoadMetadata(IniFileCategory cat)
        {
            // nothing of [metadata] (type, setting_version) is read: the registry finds a profile by its file name
        }
    }
}
