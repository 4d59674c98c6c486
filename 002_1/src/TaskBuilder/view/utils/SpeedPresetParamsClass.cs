namespace TaskBuilder.view.utils
{
    /// <summary>A print speed mode of a printer: its name (a translation key) and its speeds, mm/s</summary>
    public class SpeedPresetParamsClass
    {
        public SpeedPresetParamsClass(string presetName, int perimsSpeed, int loopsSpeed, int infillSpeed, int supportSpeed, int interfaceSupportSpeed)
        {
            PresetName = presetName;
            PerimsSpeed = perimsSpeed;
            LoopsSpeed = loopsSpeed;
            InfillSpeed = infillSpeed;
            SupportSpeed = supportSpeed;
            InterfaceSupportSpeed = interfaceSupportSpeed;
        }

        public string PresetName { get; private set; }
        public int PerimsSpeed { get; private set; }
        public int LoopsSpeed { get; private set; }
        public int InfillSpeed { get; private set; }
        public int SupportSpeed { get; private set; }
        public int InterfaceSupportSpeed { get; private set; }

        public override string ToString()
        {
            return Trans.T(PresetName);
        }
    }
}
