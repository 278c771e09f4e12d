/*
 * Tests ConfigReader against a config.xml rewritten in the working directory: rewriting the file
 * changes the returned values, a later direct child of the root overrides an earlier one, and
 * missing values read back as an empty string and 0.
 */
using System.IO;
using Xunit;

public class ConfigReaderTests
{
    [Fact]
    public void ReadsTheFileAfreshOnEveryCall()
    {
        File.WriteAllText("config.xml", "<config><serverip>127.0.0.1</serverip><port>8080</port></config>");
        Assert.Equal("127.0.0.1", ConfigReader.GetServerIp());
        Assert.Equal(8080, ConfigReader.GetPort());

        File.WriteAllText("config.xml", "<config><serverip>127.0.0.2</serverip><port>4242</port></config>");
        Assert.Equal("127.0.0.2", ConfigReader.GetServerIp());
        Assert.Equal(4242, ConfigReader.GetPort());
    }

    [Fact]
    public void LastDirectChildWinsAndMissingLeavesDefaults()
    {
        // The first port is 1, yet 4242 is expected, so the last port element wins.
        File.WriteAllText("config.xml", "<config><port>1</port><serverip>127.0.0.2</serverip><port>4242</port></config>");
        Assert.Equal("127.0.0.2", ConfigReader.GetServerIp());
        Assert.Equal(4242, ConfigReader.GetPort());

        // Here serverip is nested under a rather than directly under config, and there is no port.
        File.WriteAllText("config.xml", "<config><a><serverip>127.0.0.3</serverip></a></config>");
        Assert.Equal("", ConfigReader.GetServerIp());
        Assert.Equal(0, ConfigReader.GetPort());
    }
}
