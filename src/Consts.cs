namespace Plugin.Extension
{
    /// <summary>
    /// Values are compile-time constants, so any assembly referencing them embeds the values when
    /// it is built. Changing one here only takes effect in that assembly after it is recompiled.
    /// </summary>
    public static class Consts
    {
        /// <summary>
        /// Id модуля для проверки лицензии плагина
        /// </summary>
        public const int PluginLicenseModuleId = 21016318;

        /// <summary>
        /// Пин код для пользователя iiko
        /// </summary>
        public const string IikoUserPin = "<IIKO_USER_PIN>";

        /// <summary>
        /// Dsn для отклика ошибок в Sentry
        /// </summary>
        public const string SentryDsn = "<SENTRY_DSN>";

        /// <summary>
        /// Url для отправки логов в ELK
        /// </summary>
        public const string ElkUrl = "https://elk.logs.example";

        /// <summary>
        /// Версия плагина
        /// </summary>
        public const string ReleaseVersion = "0.5.1.141";

        /// <summary>
        /// Тип плагина
        /// </summary>
        public const string ReleaseType = "dev";

        /// <summary>
        /// Имя проекта
        /// </summary>
        public const string ProjectName = "iiko-ixtano";

        /// <summary>
        /// Имя источника
        /// </summary>
        public const string SourceName = "plugin";

        /// <summary>
        /// Название плагина
        /// </summary>
        public const string PluginName = "IxtanoPlugin";
    }
}
