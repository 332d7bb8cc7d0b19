namespace teldetor.Services
{
    /// <summary>
    /// Helper service locator usefull to add abstraction to the Unity container
    /// </summary>
    public static class FactoryFacade
    {
        /// <summary>
        /// Global access point. It is null until assigned at startup.
        /// </summary>
        public static IServiceFactory Factory { get; set; }
    }
}
