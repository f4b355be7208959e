/* Stand-in for wininet.dll under Mono (not the vendor's library): only InternetGetConnectedState,
   which UserInfo.IsConnected calls. It answers from this machine's network interfaces: connected
   when an interface other than loopback is up and running with an IPv4 or IPv6 address. */
#include <ifaddrs.h>
#include <net/if.h>
#include <sys/socket.h>
#include <stddef.h>

#define INTERNET_CONNECTION_LAN 0x02

int InternetGetConnectedState(int *flags, int reserved)
{
    struct ifaddrs *list, *ifa;
    int connected = 0;
    (void)reserved;

    if (flags != NULL)
        *flags = 0;
    if (getifaddrs(&list) != 0)
        return 0;
    for (ifa = list; ifa != NULL; ifa = ifa->ifa_next) {
        if (ifa->ifa_addr == NULL || (ifa->ifa_flags & IFF_LOOPBACK)
            || !(ifa->ifa_flags & IFF_UP) || !(ifa->ifa_flags & IFF_RUNNING))
            continue;
        if (ifa->ifa_addr->sa_family == AF_INET || ifa->ifa_addr->sa_family == AF_INET6) {
            connected = 1;
            break;
        }
    }
    freeifaddrs(list);
    if (connected && flags != NULL)
        *flags = INTERNET_CONNECTION_LAN;
    return connected;
}
