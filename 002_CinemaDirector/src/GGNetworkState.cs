/// <summary>
/// Server and client connection states, including error and host-list outcomes; NotStarted is zero
/// and default.
/// </summary>
public enum GGNetworkState
{
    NotStarted,

    ServerRegistering,
    Error,
    ServerErrorNameExists,
    ServerStarted,

    ClientLookingForHosts,
    ClientFoundHosts,
    ErrorFindingHosts,
    ClientConnecting,
    ClientConnected,
    ReceivedHosts,
    HostsListEmpty
}
