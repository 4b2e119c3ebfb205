/* Stand-in for ZENLATO_TcpSocket.dll, the native library of C TCP/IP functions that SysCfg
 * declares, which is not part of this code: the same exports over BSD sockets, built into
 * libZENLATO_TcpSocket.so; DorsaRia.dll.config maps the DLL's name to it. A socket is its file
 * descriptor; INVALID_SOCKET (0xFFFFFFFF) and SOCKET_ERROR (-1) mean failure, as in SysCfg. */
#include <errno.h>
#include <fcntl.h>
#include <poll.h>
#include <string.h>
#include <time.h>
#include <unistd.h>
#include <arpa/inet.h>
#include <netinet/in.h>
#include <netinet/tcp.h>
#include <sys/socket.h>

#define INVALID_SOCKET 0xFFFFFFFFu
#define SOCKET_ERROR   (-1)

/* Like WSAStartup and WSACleanup: sockets are made only between InitSocket and DeInitSocket. */
static int m_nInitCount = 0;

int InitSocket(void)
{
    int s = socket(AF_INET, SOCK_STREAM, 0);

    if (s < 0)
        return 0;
    close(s);
    m_nInitCount++;
    return 1;
}

void DeInitSocket(void)
{
    if (m_nInitCount > 0)
        m_nInitCount--;
}

static long long NowMs(void)
{
    struct timespec now;

    clock_gettime(CLOCK_MONOTONIC, &now);
    return now.tv_sec * 1000LL + now.tv_nsec / 1000000;
}

/* Waits up to gTimeouts ms for gEvents on gSocket. Mono's signals to its threads (its garbage
 * collector's, for one) break into poll, which then goes on with the time that is left. */
static int WaitSocket(int gSocket, short gEvents, int gTimeouts)
{
    struct pollfd pfd;
    long long end = NowMs() + gTimeouts;
    int n;

    pfd.fd = gSocket;
    pfd.events = gEvents;
    while ((n = poll(&pfd, 1, gTimeouts)) < 0 && errno == EINTR)
        gTimeouts = end > NowMs() ? (int)(end - NowMs()) : 0;
    return n;
}

int GetSocketName(unsigned int gLocalSocket)
{
    struct sockaddr_in addr;
    socklen_t len = sizeof(addr);

    if (getsockname((int)gLocalSocket, (struct sockaddr *)&addr, &len) != 0)
        return SOCKET_ERROR;
    return ntohs(addr.sin_port);
}

unsigned int CreateTcpSocket(int gLocalPort)
{
    struct sockaddr_in addr;
    int s, on = 1;

    if (m_nInitCount == 0 || (s = socket(AF_INET, SOCK_STREAM, 0)) < 0)
        return INVALID_SOCKET;
    setsockopt(s, SOL_SOCKET, SO_REUSEADDR, &on, sizeof(on));
    memset(&addr, 0, sizeof(addr));
    addr.sin_family = AF_INET;
    addr.sin_addr.s_addr = htonl(INADDR_ANY);
    addr.sin_port = htons((unsigned short)gLocalPort);
    if (bind(s, (struct sockaddr *)&addr, sizeof(addr)) != 0 || listen(s, SOMAXCONN) != 0)
    {
        close(s);
        return INVALID_SOCKET;
    }
    return (unsigned int)s;
}

unsigned int AcceptTcpSocket(unsigned int gServerSocket)
{
    int s;

    while ((s = accept((int)gServerSocket, NULL, NULL)) < 0 && errno == EINTR)
        ;
    return s < 0 ? INVALID_SOCKET : (unsigned int)s;
}

unsigned int ConnectTcpSocket(int gTimeouts, const char *gServerIPAddr, int gServerPort)
{
    struct sockaddr_in addr;
    int s, flags, err = 0;
    socklen_t len = sizeof(err);

    memset(&addr, 0, sizeof(addr));
    addr.sin_family = AF_INET;
    addr.sin_port = htons((unsigned short)gServerPort);
    if (m_nInitCount == 0 || gServerIPAddr == NULL || inet_pton(AF_INET, gServerIPAddr, &addr.sin_addr) != 1)
        return INVALID_SOCKET;
    if ((s = socket(AF_INET, SOCK_STREAM, 0)) < 0)
        return INVALID_SOCKET;
    /* Connects without blocking, so that the timeout can be waited out with poll. */
    flags = fcntl(s, F_GETFL, 0);
    fcntl(s, F_SETFL, flags | O_NONBLOCK);
    if (connect(s, (struct sockaddr *)&addr, sizeof(addr)) != 0)
    {
        if (errno != EINPROGRESS || WaitSocket(s, POLLOUT, gTimeouts) != 1
            || getsockopt(s, SOL_SOCKET, SO_ERROR, &err, &len) != 0 || err != 0)
        {
            close(s);
            return INVALID_SOCKET;
        }
    }
    fcntl(s, F_SETFL, flags);
    return (unsigned int)s;
}

void CloseTcpSocket(unsigned int gSocket)
{
    /* shutdown also wakes a thread that is blocked in accept or recv on this socket. */
    shutdown((int)gSocket, SHUT_RDWR);
    close((int)gSocket);
}

int SetSocketBufferSize(unsigned int gSocket, int gRecvSize, int gSendSize)
{
    return setsockopt((int)gSocket, SOL_SOCKET, SO_RCVBUF, &gRecvSize, sizeof(gRecvSize)) == 0
        && setsockopt((int)gSocket, SOL_SOCKET, SO_SNDBUF, &gSendSize, sizeof(gSendSize)) == 0;
}

/* The times come in milliseconds; the kernel takes whole seconds, at least one. */
int SetSocketkeepAlive(unsigned int gSocket, int gKeepaliveTime, int gKeepaliveInterval)
{
    int on = 1;
    int idle = gKeepaliveTime / 1000 > 0 ? gKeepaliveTime / 1000 : 1;
    int interval = gKeepaliveInterval / 1000 > 0 ? gKeepaliveInterval / 1000 : 1;

    return setsockopt((int)gSocket, SOL_SOCKET, SO_KEEPALIVE, &on, sizeof(on)) == 0
        && setsockopt((int)gSocket, IPPROTO_TCP, TCP_KEEPIDLE, &idle, sizeof(idle)) == 0
        && setsockopt((int)gSocket, IPPROTO_TCP, TCP_KEEPINTVL, &interval, sizeof(interval)) == 0;
}

int WriteTcpData(unsigned int gSocket, const unsigned char *gDataBuf, int gDataSize)
{
    int sent = 0, n;

    while (sent < gDataSize)
    {
        /* MSG_NOSIGNAL: a closed peer gives an error here instead of killing the process. */
        n = send((int)gSocket, gDataBuf + sent, gDataSize - sent, MSG_NOSIGNAL);
        if (n < 0 && errno == EINTR)
            continue;
        if (n <= 0)
            return 0;
        sent += n;
    }
    return 1;
}

int ReadTcpData(unsigned int gSocket, int gTimeouts, unsigned char *gDataBuf, int gDataSize)
{
    int n = WaitSocket((int)gSocket, POLLIN, gTimeouts);

    if (n == 0)
        return 0;
    if (n < 0)
        return SOCKET_ERROR;
    while ((n = recv((int)gSocket, gDataBuf, gDataSize, 0)) < 0 && errno == EINTR)
        ;
    return n > 0 ? n : SOCKET_ERROR;
}
