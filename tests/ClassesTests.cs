/*
 * Exercises the byte queue's frame search, the XML round trip of the LED configuration and the
 * converter on the Color property. The queue tests feed bytes in pieces and check two things: Find
 * reports a frame only once all of it has arrived, and Dequeue removes one frame at a time. The
 * config test writes to a temporary file, reads it back and deletes it even when an assertion
 * fails.
 */
using System;
using System.ComponentModel;
using System.IO;
using weltano;
using Xunit;

public class ClassesTests
{
    /// <summary>
    /// An eight-byte reply frame shared by the queue tests; its second byte is checked as the
    /// address in the two-frame test.
    /// </summary>
    static readonly byte[] Reply = { 0xFE, 1, 0, 6, 0x97, 0x48, 0, 0xD8 };

    [Fact]
    public void QueueFindsSplitFrameOnlyWhenWhole()
    {
        ByteQueue queue = new ByteQueue();
        // The two bytes before the frame show that Find skips leading bytes, and a GetLength of 8
        // afterwards shows they are not counted.
        queue.Enqueue(new byte[] { 0x00, 0x13, 0xFE, 1, 0, 6 });
        Assert.False(queue.Find());
        queue.Enqueue(new byte[] { 0x97, 0x48, 0, 0xD8 });
        Assert.True(queue.Find());
        Assert.Equal(8, queue.GetLength());
        byte[] data = new byte[8];
        queue.Dequeue(data, 0, 8);
        Assert.Equal(Reply, data);
        Assert.False(queue.Find());
    }

    [Fact]
    public void QueueGivesTwoFramesOneByOne()
    {
        ByteQueue queue = new ByteQueue();
        byte[] chunk = new byte[16];
        Reply.CopyTo(chunk, 0);
        Reply.CopyTo(chunk, 8);
        // Sets the second copy's second byte to 2, so the loop can tell the frames apart: the
        // first pass reads 1 and the second reads 2.
        chunk[9] = 2;
        queue.Enqueue(chunk);
        for (int addr = 1; addr <= 2; addr++)
        {
            Assert.True(queue.Find());
            byte[] data = new byte[queue.GetLength()];
            queue.Dequeue(data, 0, data.Length);
            Assert.Equal(addr, data[1]);
        }
        Assert.False(queue.Find());
    }

    [Fact]
    public void ConfigSurvivesXmlFile()
    {
        LedConfig config = new LedConfig();
        config.Poll.Type = "广播模式";
        config.Poll.Interval = 25;
        config.Led.Addr = 7;
        config.Led.Color = 2;
        string file = Path.GetTempFileName();
        try
        {
            XmlHelper<LedConfig>.XmlWrite(file, config);
            LedConfig read = XmlHelper<LedConfig>.XmlRead(file);
            Assert.Equal("广播模式", read.Poll.Type);
            Assert.Equal(25, read.Poll.Interval);
            Assert.Equal(7, read.Led.Addr);
            Assert.Equal(2, read.Led.Color);
        }
        finally
        {
            File.Delete(file);
        }
    }

    [Fact]
    public void ColorConverterShowsTextAndKeepsKeyOrder()
    {
        // The converter is looked up through TypeDescriptor, the same way a property grid finds
        // it.
        TypeConverter converter = TypeDescriptor.GetProperties(typeof(LedObj))["Color"].Converter;
        Assert.Equal("双基色", converter.ConvertToString(2));
        Assert.Equal(2, converter.ConvertFromString("双基色"));
        // The standard values must come back as 1 then 2, in that order; exclusive means only
        // these values may be chosen.
        Assert.Equal(new object[] { 1, 2 }, converter.GetStandardValues());
        Assert.True(converter.GetStandardValuesExclusive());
    }
}
