/*
 * Checks that PriorityInfo equality and hash codes follow field values and the exact type. Also
 * checks that SettingsInfo survives an XmlSerializer round trip, with Db settings left out of the
 * XML and missing elements read back as defaults.
 */
using System.IO;
using System.Xml.Serialization;
using Events;
using Xunit;

public class EventsTests
{
    [Fact]
    public void PriorityInfoComparesByValueAndExactType()
    {
        var a = new PriorityInfo { DownloadLimit = 500, UploadDropRate = 1.5m, PerConnectionLimits = true };
        var b = new PriorityInfo { DownloadLimit = 500, UploadDropRate = 1.5m, PerConnectionLimits = true };
        Assert.Equal(a, b);
        Assert.Equal(a.GetHashCode(), b.GetHashCode());

        b.UploadDelayJitter = 3;
        Assert.NotEqual(a, b);

        // An AppPriorityInfo with identical values still does not equal the PriorityInfo.
        Assert.False(new AppPriorityInfo { DownloadLimit = 500, UploadDropRate = 1.5m, PerConnectionLimits = true }.Equals(a));
    }

    [Fact]
    public void SettingsInfoRoundTripsThroughXml()
    {
        var serializer = new XmlSerializer(typeof(SettingsInfo));
        var writer = new StringWriter();
        serializer.Serialize(writer, new SettingsInfo { LevelSeverity = 7, DownloadTrafficLimit = 5, DbPruneAge = 1 });
        string xml = writer.ToString();
        // DbPruneAge was set to 1 but is not written, so it reads back as the constructor's value.
        Assert.DoesNotContain("Db", xml);
        Assert.Contains("<DownloadTrafficLimit>5</DownloadTrafficLimit>", xml);

        // Removing the element makes deserialization keep the default that the constructor sets.
        xml = xml.Replace("<DownloadTrafficLimit>5</DownloadTrafficLimit>", "");
        var read = (SettingsInfo)serializer.Deserialize(new StringReader(xml));
        Assert.Equal(7, read.LevelSeverity);
        Assert.Equal(100000UL, read.DownloadTrafficLimit);
        Assert.Equal(7776000, read.DbPruneAge);
    }
}
