using System.Collections.Generic;
using System.Text;
using weltano;
using Xunit;

public class BufferPackageTests
{
    // The XOR of the bytes from the address to the last data byte.
    static byte Xor(byte[] frame)
    {
        byte sum = 0;
        for (int i = 1; i < frame.Length - 1; i++) sum ^= frame[i];
        return sum;
    }

    [Fact]
    public void VersionQueryFrame()
    {
        Assert.Equal(new byte[] { 0xFE, 5, 0, 6, 0x97, 0x4F, 0, 0xDB }, BufferPackage.BufferFindVersion(5));
    }

    [Fact]
    public void ParamFrameBranchesAndInvertBits()
    {
        LedObj led = new LedObj { Addr = 3, Commprompt = 1, Dtinvert = 1, Cpinvert = 1, dbaddr_rsv = 1 };
        byte[] keep = BufferPackage.BufferParam(led);
        Assert.Equal(keep.Length - 2, keep[2] << 8 | keep[3]);
        Assert.Equal(Xor(keep), keep[keep.Length - 1]);
        Assert.Equal(new byte[] { 0xFF, 0 }, new[] { keep[12], keep[13] });
        Assert.Equal(0xFF, keep[14]);
        Assert.Equal(0x45, keep[18]);

        led.NewAddr = 7;
        led.Commprompt = 0;
        byte[] move = BufferPackage.BufferParam(led);
        Assert.Equal(new byte[] { 0x55, 7 }, new[] { move[12], move[13] });
        Assert.Equal(0x55, move[14]);
        Assert.Equal(Xor(move), move[move.Length - 1]);
    }

    [Fact]
    public void ProgramFrameSegments()
    {
        MateObj mate = new MateObj { Str = "ABCDEF", IsSave = 1, Cycle = 0x0102, FontColor = 2 };
        byte[] frame = BufferPackage.BufferMate(9, 2, mate);
        Assert.Equal(18 + 2 * (12 + 8) + 1, frame.Length);
        Assert.Equal(frame.Length - 2, frame[2] << 8 | frame[3]);
        Assert.Equal(0x49, frame[5]);
        Assert.Equal(0x82, frame[10]);
        Assert.Equal(new byte[] { 1, 2 }, new[] { frame[13], frame[14] });
        Assert.Equal(2, frame[16]);
        Assert.Equal(Encoding.ASCII.GetBytes("A\u0002B\u0002C\u0002D\u0002"), Slice(frame, 30, 8));
        Assert.Equal(new byte[] { 0, 2 }, Slice(frame, 38, 2));
        Assert.Equal(Encoding.ASCII.GetBytes("E\u0002F\u0002 \u0002 \u0002"), Slice(frame, 50, 8));
        Assert.Equal(Xor(frame), frame[frame.Length - 1]);

        mate.IsSave = 0;
        Assert.Equal(0x81, BufferPackage.BufferMate(9, 2, mate)[10]);
    }

    [Fact]
    public void MultiProgramFramesCountAndIndex()
    {
        List<byte[]> frames = BufferPackage.BufferMateMulti(1, 4, new List<MateObj> { new MateObj { Str = "A" }, new MateObj { Str = "B" } });
        Assert.Equal(2, frames.Count);
        for (int i = 0; i < 2; i++)
        {
            Assert.Equal(0x4B, frames[i][5]);
            Assert.Equal(2, frames[i][8]);
            Assert.Equal(i + 1, frames[i][9]);
            Assert.Equal(Xor(frames[i]), frames[i][frames[i].Length - 1]);
        }
        Assert.Equal(1235, BufferPackage.BufferMateMulti(1, 16, new List<MateObj> { new MateObj { Str = new string('字', 250) } })[0].Length);
    }

    [Fact]
    public void PollFrameBcdAndModeOrder()
    {
        byte[] normal = BufferPackage.BufferPoll(new PollObj("正常模式", 25, 3, 4));
        Assert.Equal(new byte[] { 0xFE, 0x97, 0, 0x0A, 0x97, 0x56, 0x25, 3, 4, 0xAA, 0x55, Xor(normal) }, normal);
        byte[] broadcast = BufferPackage.BufferPoll(new PollObj("广播模式", 25, 3, 4));
        Assert.Equal(new byte[] { 0x55, 0xAA }, Slice(broadcast, 9, 2));
    }

    [Fact]
    public void BootFrameChecksum()
    {
        byte[] frame = BufferPackage.SetBoot();
        Assert.Equal(Xor(frame), frame[frame.Length - 1]);
    }

    [Fact]
    public void SplitKeepsTwoByteCharactersWhole()
    {
        List<MateObj> segments = BufferPackage.SplitMate(new MateObj { Str = "A你好" }, 2);
        Assert.Equal(new[] { "A你", "好" }, segments.ConvertAll(m => m.Str));
    }

    [Fact]
    public void LongProgramFrameIsSizedFromSegments()
    {
        byte[] frame = BufferPackage.BufferMate(1, 16, new MateObj { Str = new string('字', 250) });
        Assert.Equal(1233, frame[2] << 8 | frame[3]);
        Assert.Equal(1235, frame.Length);
        Assert.Equal(Xor(frame), frame[frame.Length - 1]);
    }

    static byte[] Slice(byte[] data, int start, int count)
    {
        byte[] part = new byte[count];
        System.Array.Copy(data, start, part, 0, count);
        return part;
    }
}
