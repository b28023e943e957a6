/*
 * Holds compile-time constants for the plugin's identity, release labels and service endpoints;
 * because they are const, each value is copied into any assembly that uses it when that assembly
 * is compiled.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        public const int PluginLicenseModuleId = 21016318;
        public const string IikoUserPin = "<IIKO_USER_PIN>";
        public const string SentryDsn = "https://<SENTRY_PUBLIC_KEY>@sentry.vendor.example/49";
        public const string ElkUrl = "https://crm4rest.elk.vendor.example";
        public const string ReleaseVersion = "0.5.66";
        public const string ReleaseType = "official";
        public const string ProjectName = "iiko-ixtano";
        public const string SourceName = "plugin";
        public const string PluginName = "IxtanoPlugin";
    }
}
