/*
 * Declares one enum; its five members take implicit values 0 through 4, in declaration order.
 */
namespace VstaIntegration {
    public enum AddInStatus {
        NoRuntime,

        Proxy,

        OldVersion,

        LoadError,

        NotLoaded,
    }
}
