namespace TaskBuilder.view
{
    /// <summary>
    /// Вкладка менеджера профилей пластиков: локальные профили, облачные профили, облачные профили серии 2
    /// </summary>
    public enum FilamentManagerMode
    {
        LocalMode,
        RemoteDatabaseMode,
        RemoteDatabaseModeS2
    }
}
