/*
 * Linux stand-in for three Win32 functions that the activation window calls:
 * iphlpapi.dll's GetAdaptersAddresses, shell32.dll's SHGetFolderPathA and
 * shlwapi.dll's PathAppendA. It is not Windows code: each function does the
 * same work from this machine's own facts. TaldeNor.exe.config maps the three
 * DLL names to this library under Mono.
 */
#include <errno.h>
#include <ifaddrs.h>
#include <linux/if_arp.h>
#include <linux/if_packet.h>
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <sys/socket.h>
#include <sys/stat.h>

#define ADAPTER_SIZE 448   /* sizeof(IP_ADAPTER_ADDRESSES_LH) on 64-bit Windows */
#define ERROR_BUFFER_OVERFLOW 111
#define ERROR_NO_DATA 232
#define CSIDL_APPDATA 0x001A
#define CSIDL_FLAG_CREATE 0x8000
#define MAX_PATH 260

static int by_index(const void *a, const void *b)
{
    const struct sockaddr_ll *x = *(struct sockaddr_ll *const *)a;
    const struct sockaddr_ll *y = *(struct sockaddr_ll *const *)b;
    return x->sll_ifindex - y->sll_ifindex;
}

/* Lists the link-layer interfaces in index order as a chain of adapter
 * records: Next at 8, PhysicalAddress at 80, PhysicalAddressLength at 88,
 * IfIndex at 4 and IfType at 100 (6 Ethernet, 24 loopback, 1 other). */
uint32_t GetAdaptersAddresses(uint32_t family, uint32_t flags, void *reserved,
                              void *addresses, uint32_t *size)
{
    struct ifaddrs *list, *entry;
    struct sockaddr_ll *links[256];
    uint32_t count = 0, i;
    (void)family; (void)flags; (void)reserved;
    if (getifaddrs(&list) != 0)
        return ERROR_NO_DATA;
    for (entry = list; entry != NULL && count < 256; entry = entry->ifa_next)
        if (entry->ifa_addr != NULL && entry->ifa_addr->sa_family == AF_PACKET)
            links[count++] = (struct sockaddr_ll *)entry->ifa_addr;
    if (count == 0) {
        freeifaddrs(list);
        return ERROR_NO_DATA;
    }
    if (addresses == NULL || *size < count * ADAPTER_SIZE) {
        *size = count * ADAPTER_SIZE;
        freeifaddrs(list);
        return ERROR_BUFFER_OVERFLOW;
    }
    qsort(links, count, sizeof links[0], by_index);
    memset(addresses, 0, count * ADAPTER_SIZE);
    for (i = 0; i < count; i++) {
        unsigned char *record = (unsigned char *)addresses + i * ADAPTER_SIZE;
        uint32_t length = links[i]->sll_halen > 8 ? 8 : links[i]->sll_halen;
        uint32_t type = links[i]->sll_hatype == ARPHRD_ETHER ? 6
                      : links[i]->sll_hatype == ARPHRD_LOOPBACK ? 24 : 1;
        *(uint32_t *)record = ADAPTER_SIZE;
        *(uint32_t *)(record + 4) = (uint32_t)links[i]->sll_ifindex;
        *(void **)(record + 8) = i + 1 < count ? record + ADAPTER_SIZE : NULL;
        memcpy(record + 80, links[i]->sll_addr, length);
        *(uint32_t *)(record + 88) = length;
        *(uint32_t *)(record + 100) = type;
    }
    freeifaddrs(list);
    return 0;
}

/* CSIDL_APPDATA is $XDG_CONFIG_HOME, else $HOME/.config. */
int32_t SHGetFolderPathA(void *owner, int32_t folder, void *token, uint32_t flags, char *path)
{
    const char *config = getenv("XDG_CONFIG_HOME");
    const char *home = getenv("HOME");
    (void)owner; (void)token; (void)flags;
    if ((folder & 0xFF) != CSIDL_APPDATA)
        return (int32_t)0x80070057; /* E_INVALIDARG */
    if (config != NULL && *config != '\0') {
        if (strlen(config) >= MAX_PATH)
            return (int32_t)0x80004005; /* E_FAIL */
        strcpy(path, config);
    } else {
        if (home == NULL || strlen(home) + 8 >= MAX_PATH)
            return (int32_t)0x80004005;
        strcpy(path, home);
        strcat(path, "/.config");
    }
    if ((folder & CSIDL_FLAG_CREATE) && mkdir(path, 0700) != 0 && errno != EEXIST)
        return (int32_t)0x80004005;
    return 0;
}

/* Joins with '/'; fails (0) when the result would not fit in MAX_PATH. */
int32_t PathAppendA(char *path, const char *more)
{
    size_t length = strlen(path);
    int slash = length > 0 && path[length - 1] != '/';
    if (length + slash + strlen(more) >= MAX_PATH)
        return 0;
    if (slash)
        path[length++] = '/';
    strcpy(path + length, more);
    return 1;
}
