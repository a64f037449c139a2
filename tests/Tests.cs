/*
 * Runs the host in-process with console input swapped for a reader whose ReadLine calls the live
 * service, so the checks happen while the host is open and Main returns afterwards.
 */
using System;
using System.IO;
using System.ServiceModel;
using WebServices_Host;
using WebServices_Interfaces;
using Xunit;

/// <summary>
/// The host's console: ReadLine calls the service, then presses Enter.
/// </summary>
public class HostTests : TextReader
{
    public override string ReadLine()
    {
        ISaveData client = ChannelFactory<ISaveData>.CreateChannel(new BasicHttpBinding(), new EndpointAddress(Program.Address));
        Assert.Empty(client.GetCurrentData());
        client.AddData(new Data { DataLabel = "a" });
        client.AddData(new Data { DataLabel = "b" });
        Assert.Equal(new[] { "a", "b" }, Array.ConvertAll(client.GetCurrentData(), d => d.DataLabel));
        Assert.Throws<FaultException>(() => client.AddData(null));
        return "";
    }

    [Fact]
    public void HostStoresAndReadsBackInOrder()
    {
        // Removes any file left by earlier runs before the host starts.
        File.Delete("data.txt");
        Console.SetIn(this);
        Program.Main();
    }
}
