// Stand-in for NetFwTypeLib, the Windows Firewall COM type library (a part of Windows that no
// package registry serves). It declares only what DownloadStepView.authorizeProgram uses, so the
// installer compiles without the Windows SDK's interop assembly. The firewall itself is not
// rebuilt: on Windows the objects that the code creates from the firewall's ProgID and CLSID are
// the system's own, and nothing here implements these interfaces.
namespace NetFwTypeLib
{
    public enum NET_FW_SCOPE_
    {
        NET_FW_SCOPE_ALL
    }

    public enum NET_FW_IP_VERSION_
    {
        NET_FW_IP_VERSION_ANY
    }

    public interface INetFwAuthorizedApplication
    {
        string Name { get; set; }
        string ProcessImageFileName { get; set; }
        NET_FW_SCOPE_ Scope { get; set; }
        NET_FW_IP_VERSION_ IpVersion { get; set; }
        bool Enabled { get; set; }
    }

    public interface INetFwAuthorizedApplications
    {
        void Add(INetFwAuthorizedApplication app);
    }

    public interface INetFwProfile
    {
        INetFwAuthorizedApplications AuthorizedApplications { get; }
    }

    public interface INetFwPolicy
    {
        INetFwProfile CurrentProfile { get; }
    }

    public interface INetFwMgr
    {
        INetFwPolicy LocalPolicy { get; }
    }
}
