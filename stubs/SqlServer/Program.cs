// Stand-in for SQL Server: listens for TDS (the protocol of System.Data.SqlClient) on 127.0.0.1 and hands each
// batch, statement and procedure call to PostgreSQL through Npgsql, one PostgreSQL connection per client.
// Settings (environment): STANDIN_PORT (1433 by default), STANDIN_PG (the Npgsql connection string of the database).
using System.Net;
using System.Net.Sockets;

namespace SqlServerStandIn;

static class Program
{
    static void Main()
    {
        int port = int.Parse(Environment.GetEnvironmentVariable("STANDIN_PORT") ?? "1433");
        string database = Environment.GetEnvironmentVariable("STANDIN_PG")
            ?? "Host=127.0.0.1;Username=postgres;Password=postgres;Database=sto_move_history";
        TcpListener listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine($"SQL Server stand-in listening on 127.0.0.1:{port}");
        while (true)
        {
            TcpClient client = listener.AcceptTcpClient();
            new Thread(() => new Session(client, database).Run()) { IsBackground = true }.Start();
        }
    }
}
