/*
 * Compile-time constants for the plugin: license module id, user pin, error-reporting and log
 * endpoints, and release and naming strings.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        public const int PluginLicenseModuleId = 21016318;

        public const string IikoUserPin = "<user-pin>";

        public const string SentryDsn = "https://<sentry-key>@sentry.example/49";

        public const string ElkUrl = "https://logs.example";

        /// <summary>
        /// As a const, this value is compiled into each referencing assembly, so changing it needs
        /// those rebuilt.
        /// </summary>
        public const string ReleaseVersion = "0.5.72";

        public const string ReleaseType = "dev";

        public const string ProjectName = "iiko-ixtano";

        public const string SourceName = "plugin";

        public const string PluginName = "IxtanoPlugin";
    }
}
