namespace TaskBuilder.view
{
    /// <summary>
    /// TLV-теги параметров профиля пластика (коды, которые читает Filament.SetProfileParamValue)
    /// </summary>
    public enum EnumPrintOption : ushort
    {
        Filament_inPackTMP = 1000,               // Упаковка одного профиля (код при чтении не проверяется)
        Filament_profileDate = 1001,
        Filament_Name = 1016,
        Filament_printingTemp = 1030,
        Filament_printingBedTemperature = 1031,
        Filament_maxNozzleRadiatorTemp = 1032,
        Filament_boxTemperature = 1033,
        Filament_UnloadingTemp = 1034,
        Filament_printingSpeed = 1035,
        Filament_modKoefCooling = 1036,
        Filament_boxFanKoef = 1037,
        Filament_boxRecirculFanKoef = 1038,
        Filament_minLayerTime = 1039,
        Filament_coolTime = 1040,
        Filament_coolTemp = 1041,
        Filament_boxInBoxPurgeLength = 1042,
        Filament_retractLength = 1044,
        Filament_retractSpeed = 1045,
        Filament_unretractLength = 1046,
        Filament_printingFlowrate = 1048,
        Filament_firstLayHeight = 1049,
        Filament_ZHop = 1050,
        Filament_Guid = 1120,
        Filament_firstExtrTemp = 1121,
        Filament_firstBedTemp = 1122,
        Filament_HeaterType = 1123,
        Filament_DryerTemp = 1124,
        Filament_DryerTime = 1125,
        Filament_ID = 1126,
        Filament_DryerType = 1127,
        Filament_StoreTemp = 1128,
        PrintData_unretractLength = 1129
    }
}
