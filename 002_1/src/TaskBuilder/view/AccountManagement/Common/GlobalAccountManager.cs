namespace TaskBuilder.view.AccountManagement.Common
{
    /// <summary>
    /// Единственный на программу менеджер аккаунта: Main создаёт его при запуске и освобождает при закрытии.
    /// </summary>
    public static class GlobalAccountManager
    {
        public static AccountManager Instance { get; private set; }

        public static void SetInstance(AccountManager manager)
        {
            Instance = manager;
        }

        public static void FreeInstance()
        {
            Instance?.Dispose();
            Instance = null;
        }
    }
}
