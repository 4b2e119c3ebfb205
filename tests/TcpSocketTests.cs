/*
 * Runs SysCfg's socket helpers over loopback. The constructor fails the test if the socket layer
 * cannot be initialized, and Dispose releases it. One test carries data both ways; the other
 * checks the return codes for a timeout, a closed peer and a refused connection.
 */
using System;
using System.Text;
using DorsaRia;
using Xunit;

namespace DorsaRia.Tests
{
    public class TcpSocketTests : IDisposable
    {
        public TcpSocketTests()
        {
            Assert.True(SysCfg.InitSocket());
        }

        public void Dispose()
        {
            SysCfg.DeInitSocket();
        }

        /// <summary>
        /// ReadTcpData may return fewer bytes than asked, so this loops. Each call gets a reference
        /// to the next free byte and the count still missing. Any return of zero or less fails the
        /// test.
        /// </summary>
        private static string Read(UInt32 gSocket, int gSize)
        {
            byte[] dBuf = new byte[gSize];
            int dCount = 0;
            while (dCount < gSize)
            {
                int dRead = SysCfg.ReadTcpData(gSocket, 2000, ref dBuf[dCount], gSize - dCount);
                Assert.True(dRead > 0);
                dCount += dRead;
            }
            return Encoding.UTF8.GetString(dBuf);
        }

        [Fact]
        public void Sockets_CarryBytesBothWays()
        {
            // Port 0 makes the system pick a port, and GetSocketName reads it back.
            UInt32 dServer = SysCfg.CreateTcpSocket(0);
            Assert.NotEqual(SysCfg.INVALID_SOCKET, dServer);
            int dPort = SysCfg.GetSocketName(dServer);
            Assert.True(dPort > 0);

            // Connect comes before accept, so the connection must wait in the listen backlog; that
            // lets one thread do both.
            UInt32 dClient = SysCfg.ConnectTcpSocket(2000, "127.0.0.1", dPort);
            UInt32 dPeer = SysCfg.AcceptTcpSocket(dServer);
            Assert.NotEqual(SysCfg.INVALID_SOCKET, dClient);
            Assert.NotEqual(SysCfg.INVALID_SOCKET, dPeer);
            Assert.True(SysCfg.SetSocketBufferSize(dClient, 65536, 65536));
            Assert.True(SysCfg.SetSocketkeepAlive(dClient, 5000, 1000));

            // "车辆数据 " is 13 UTF-8 bytes, so the request is 200,013 bytes. That is far above the
            // 65,536-byte buffers, so it must arrive in several partial reads.
            byte[] dRequest = Encoding.UTF8.GetBytes("车辆数据 " + new string('x', 200000));
            byte[] dAnswer = Encoding.UTF8.GetBytes("OK 收到");
            Assert.True(SysCfg.WriteTcpData(dClient, dRequest, dRequest.Length));
            Assert.Equal(Encoding.UTF8.GetString(dRequest), Read(dPeer, dRequest.Length));
            Assert.True(SysCfg.WriteTcpData(dPeer, dAnswer, dAnswer.Length));
            Assert.Equal("OK 收到", Read(dClient, dAnswer.Length));

            SysCfg.CloseTcpSocket(dClient);
            SysCfg.CloseTcpSocket(dPeer);
            SysCfg.CloseTcpSocket(dServer);
        }

        [Fact]
        public void Sockets_ReportTimeoutsRefusalsAndClosedPeers()
        {
            UInt32 dServer = SysCfg.CreateTcpSocket(0);
            int dPort = SysCfg.GetSocketName(dServer);
            UInt32 dClient = SysCfg.ConnectTcpSocket(2000, "127.0.0.1", dPort);
            UInt32 dPeer = SysCfg.AcceptTcpSocket(dServer);
            byte dByte = 0;

            // Expected results: 0 when nothing arrives within 200 ms, SOCKET_ERROR once the peer
            // has closed, and INVALID_SOCKET when nothing listens on the port.
            Assert.Equal(0, SysCfg.ReadTcpData(dClient, 200, ref dByte, 1));
            SysCfg.CloseTcpSocket(dPeer);
            Assert.Equal(SysCfg.SOCKET_ERROR, SysCfg.ReadTcpData(dClient, 2000, ref dByte, 1));
            SysCfg.CloseTcpSocket(dClient);

            SysCfg.CloseTcpSocket(dServer);
            Assert.Equal(SysCfg.INVALID_SOCKET, SysCfg.ConnectTcpSocket(2000, "127.0.0.1", dPort));
        }
    }
}
