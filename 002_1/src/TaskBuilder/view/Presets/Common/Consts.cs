/*
 * Constant names for preset storage: folder "presets", file "presets.json", and a registry key
 * string.
 */
namespace TaskBuilder.view.Presets.Common
{
    public static class Consts
    {
        public static class PresetsStorageConsts
        {
            public const string PresetsFolderName = "presets";

            public const string PresetsStorageName = "presets.json";

            public const string PresetsRegistryKey = "PicasoXCore";
        }
    }
}
