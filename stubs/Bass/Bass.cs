// Stand-in for the BASS audio library (no sound output), written for this project.
// Streams play by the clock: position, pause/stop state, volume and its slides are kept per
// handle and brought up to date whenever a call looks at them. Lengths come from the file
// (WAV header, otherwise TagLibSharp); levels are read from the PCM samples of WAV files.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace Un4seen.Bass
{
    public static class Bass
    {
        private class Channel
        {
            public string File;
            public double Length;          // seconds
            public int BytesPerSecond = 44100 * 4, Rate, Chans, Bits, Align;
            public bool IsFloat;
            public long DataOffset, DataLength;    // PCM data of a WAV file, 0 when not decodable
            public BASSActive State = BASSActive.BASS_ACTIVE_STOPPED;
            public double Pos, Since;     // position (s) as of clock time Since
            public float Vol = 1f;
            public bool Sliding;
            public float SlideFrom, SlideTo;   // SlideTo -1: fade to silence, then stop
            public double SlideStart, SlideSeconds;
            public Dictionary<int, BASS_DX8_PARAMEQ> Fx = new Dictionary<int, BASS_DX8_PARAMEQ>();
        }

        private static readonly Stopwatch Clock = Stopwatch.StartNew();
        private static readonly Dictionary<int, Channel> Channels = new Dictionary<int, Channel>();
        private static readonly Dictionary<int, Channel> FxOwners = new Dictionary<int, Channel>();
        private static int _lastHandle;

        private static double Now { get { return Clock.Elapsed.TotalSeconds; } }

        /// <summary>
        /// Always reports success without opening a device, whereas the real BASS_Init initialises
        /// the output device and returns false when that fails.
        /// </summary>
        public static bool BASS_Init(int device, int freq, BASSInit flags, IntPtr win) { return true; }

        public static bool BASS_Free() { Channels.Clear(); FxOwners.Clear(); return true; }

        /// <summary>Opens a file; 0 when it cannot be read as audio.</summary>
        public static int BASS_StreamCreateFile(string file, long offset, long length, BASSFlag flags)
        {
            // offset, length and flags are ignored in this stub, while the real call uses them to
            // start partway into the file, limit the length and select stream options.
            var c = new Channel { File = file };
            try
            {
                if (!ReadWav(c))
                {
                    using (var t = TagLib.File.Create(file))
                        c.Length = t.Properties == null ? 0 : t.Properties.Duration.TotalSeconds;
                    if (c.Length <= 0) return 0;
                }
            }
            catch (Exception) { return 0; }
            int h = ++_lastHandle;
            Channels[h] = c;
            return h;
        }

        public static bool BASS_StreamFree(int handle)
        {
            Channel c;
            if (!Channels.TryGetValue(handle, out c)) return false;
            foreach (int fx in c.Fx.Keys) FxOwners.Remove(fx);
            return Channels.Remove(handle);
        }

        public static bool BASS_ChannelPlay(int handle, bool restart)
        {
            var c = Get(handle);
            if (c == null) return false;
            if (restart) c.Pos = 0;
            c.State = BASSActive.BASS_ACTIVE_PLAYING;
            c.Since = Now;
            return true;
        }

        public static bool BASS_ChannelPause(int handle)
        {
            var c = Get(handle);
            if (c == null || c.State != BASSActive.BASS_ACTIVE_PLAYING) return false;
            c.State = BASSActive.BASS_ACTIVE_PAUSED;
            return true;
        }

        public static bool BASS_ChannelStop(int handle)
        {
            var c = Get(handle);
            if (c != null) c.State = BASSActive.BASS_ACTIVE_STOPPED;
            return c != null;
        }

        /// <summary>A stream that has played to its end reports stopped.</summary>
        public static BASSActive BASS_ChannelIsActive(int handle)
        {
            var c = Get(handle);
            return c == null ? BASSActive.BASS_ACTIVE_STOPPED : c.State;
        }

        /// <summary>
        /// mode is ignored and the result is always in bytes, while real BASS also answers in its
        /// other position modes.
        /// </summary>
        public static long BASS_ChannelGetLength(int handle, BASSMode mode)
        {
            var c = Get(handle);
            return c == null ? -1 : ToBytes(c, c.Length);
        }

        public static long BASS_ChannelGetPosition(int handle, BASSMode mode)
        {
            // As with the length, mode is ignored here and the position is always returned in
            // bytes.
            var c = Get(handle);
            return c == null ? -1 : ToBytes(c, c.Pos);
        }

        public static bool BASS_ChannelSetPosition(int handle, double seconds)
        {
            var c = Get(handle);
            if (c == null) return false;
            c.Pos = Math.Max(0, Math.Min(c.Length, seconds));
            c.Since = Now;
            return true;
        }

        public static double BASS_ChannelBytes2Seconds(int handle, long pos)
        {
            var c = Get(handle);
            return c == null || pos < 0 ? -1 : (double)pos / c.BytesPerSecond;
        }

        /// <summary>Setting the volume ends a slide in progress.</summary>
        public static bool BASS_ChannelSetAttribute(int handle, BASSAttribute attrib, float value)
        {
            // attrib is ignored in this stub, so setting any attribute sets the volume, and
            // reading any attribute returns the volume; real BASS reads and sets the attribute
            // that is named.
            var c = Get(handle);
            if (c == null) return false;
            c.Sliding = false;
            c.Vol = Math.Max(0f, value);
            return true;
        }

        public static bool BASS_ChannelGetAttribute(int handle, BASSAttribute attrib, ref float value)
        {
            var c = Get(handle);
            if (c != null) value = c.Vol;
            return c != null;
        }

        /// <summary>Slides the volume over time ms; a target of -1 fades to silence, then stops the channel.</summary>
        public static bool BASS_ChannelSlideAttribute(int handle, BASSAttribute attrib, float value, int time)
        {
            var c = Get(handle);
            if (c == null) return false;
            c.SlideFrom = c.Vol;
            c.SlideTo = value;
            c.SlideStart = Now;
            c.SlideSeconds = Math.Max(0, time) / 1000.0;
            c.Sliding = true;
            Update(c);
            return true;
        }

        /// <summary>Peak levels of the next 20 ms: left in the low word, right in the high word, 0–32768.</summary>
        public static int BASS_ChannelGetLevel(int handle)
        {
            var c = Get(handle);
            // Levels come only from PCM or float WAV data, so any other playing file gives 0 here,
            // whereas real BASS measures any playing stream.
            if (c == null || c.State != BASSActive.BASS_ACTIVE_PLAYING || c.DataOffset == 0) return 0;
            long total = c.DataLength / c.Align;
            long at = Math.Min(total, (long)(c.Pos * c.Rate));
            long warm = c.Fx.Count > 0 ? c.Rate / 20 : 0;   // lets the equaliser filters settle
            long start = Math.Max(0, at - warm), end = Math.Min(total, at + c.Rate / 50);
            if (end <= start) return 0;
            var buf = new byte[(end - start) * c.Align];
            using (var f = File.OpenRead(c.File))
            {
                f.Position = c.DataOffset + start * c.Align;
                int read = 0, n;
                while (read < buf.Length && (n = f.Read(buf, read, buf.Length - read)) > 0) read += n;
            }
            var peak = new double[2];
            int size = c.Bits / 8;
            for (int ch = 0; ch < Math.Min(2, c.Chans); ch++)
            {
                var filters = new List<PeakFilter>();
                foreach (var p in c.Fx.Values)
                    if (p.fGain != 0 && p.fCenter < c.Rate / 2) filters.Add(new PeakFilter(p, c.Rate));
                for (long i = 0; i < end - start; i++)
                {
                    double x = Sample(buf, (int)(i * c.Align) + ch * size, c.Bits, c.IsFloat);
                    foreach (var fl in filters) x = fl.Run(x);
                    if (start + i >= at) peak[ch] = Math.Max(peak[ch], Math.Abs(x));
                }
            }
            if (c.Chans == 1) peak[1] = peak[0];
            int l = (int)(Math.Min(1.0, peak[0]) * 32768), r = (int)(Math.Min(1.0, peak[1]) * 32768);
            return l | (r << 16);
        }

        public static int BASS_ChannelSetFX(int handle, BASSFXType type, int priority)
        {
            var c = Get(handle);
            // type and priority are ignored and every effect is stored as a parametric equaliser
            // band, whereas real BASS creates the requested effect type at that priority.
            if (c == null) return 0;
            int fx = ++_lastHandle;
            c.Fx[fx] = new BASS_DX8_PARAMEQ();
            FxOwners[fx] = c;
            return fx;
        }

        public static bool BASS_ChannelRemoveFX(int handle, int fx)
        {
            var c = Get(handle);
            if (c == null || !c.Fx.Remove(fx)) return false;
            FxOwners.Remove(fx);
            return true;
        }

        public static bool BASS_FXSetParameters(int handle, object par)
        {
            Channel c;
            var p = par as BASS_DX8_PARAMEQ;
            // Only BASS_DX8_PARAMEQ parameters are accepted in this stub; any other parameter
            // object gives false.
            if (p == null || !FxOwners.TryGetValue(handle, out c)) return false;
            c.Fx[handle] = new BASS_DX8_PARAMEQ(p.fCenter, p.fBandwidth, p.fGain);
            return true;
        }

        private static Channel Get(int handle)
        {
            Channel c;
            if (!Channels.TryGetValue(handle, out c)) return null;
            Update(c);
            return c;
        }

        /// <summary>Brings the position, end-of-stream and volume slide up to the clock.</summary>
        private static void Update(Channel c)
        {
            double now = Now;
            if (c.Sliding)
            {
                double end = c.SlideStart + c.SlideSeconds;
                float target = Math.Max(0f, c.SlideTo);
                if (now >= end)
                {
                    c.Sliding = false;
                    c.Vol = target;
                    if (c.SlideTo < 0) { Advance(c, end); c.State = BASSActive.BASS_ACTIVE_STOPPED; }
                }
                else
                    c.Vol = (float)(c.SlideFrom + (target - c.SlideFrom) * (now - c.SlideStart) / c.SlideSeconds);
            }
            Advance(c, now);
        }

        private static void Advance(Channel c, double now)
        {
            if (c.State != BASSActive.BASS_ACTIVE_PLAYING) return;
            c.Pos += Math.Max(0, now - c.Since);
            c.Since = now;
            if (c.Pos >= c.Length) { c.Pos = c.Length; c.State = BASSActive.BASS_ACTIVE_STOPPED; }
        }

        private static long ToBytes(Channel c, double seconds)
        {
            long b = (long)Math.Round(seconds * c.BytesPerSecond);
            return c.Align > 0 ? b - b % c.Align : b;
        }

        /// <summary>Reads the format and data chunk of a PCM or float WAV file.</summary>
        private static bool ReadWav(Channel c)
        {
            using (var f = File.OpenRead(c.File))
            using (var r = new BinaryReader(f))
            {
                if (f.Length < 12 || Id(r) != "RIFF") return false;
                r.ReadInt32();
                if (Id(r) != "WAVE") return false;
                int format = 0;
                while (f.Position + 8 <= f.Length)
                {
                    string id = Id(r);
                    long size = r.ReadUInt32(), next = f.Position + size + (size & 1);
                    if (id == "fmt " && size >= 16)
                    {
                        format = r.ReadUInt16();
                        c.Chans = r.ReadUInt16();
                        c.Rate = r.ReadInt32();
                        r.ReadInt32();
                        c.Align = r.ReadUInt16();
                        c.Bits = r.ReadUInt16();
                        if (format == 0xFFFE && size >= 26) { r.ReadBytes(8); format = r.ReadUInt16(); }
                    }
                    else if (id == "data") { c.DataOffset = f.Position; c.DataLength = Math.Min(size, f.Length - f.Position); }
                    f.Position = next;
                }
                c.IsFloat = format == 3;
                bool ok = (format == 1 && (c.Bits == 8 || c.Bits == 16 || c.Bits == 24 || c.Bits == 32)
                           || c.IsFloat && c.Bits == 32)
                          && c.Chans > 0 && c.Rate > 0 && c.Align >= c.Chans * c.Bits / 8 && c.DataOffset > 0;
                if (!ok) { c.DataOffset = 0; return false; }
                c.BytesPerSecond = c.Rate * c.Align;
                c.Length = (double)(c.DataLength / c.Align) / c.Rate;
                return true;
            }
        }

        private static string Id(BinaryReader r) { return Encoding.ASCII.GetString(r.ReadBytes(4)); }

        private static double Sample(byte[] b, int i, int bits, bool isFloat)
        {
            if (isFloat) return BitConverter.ToSingle(b, i);
            switch (bits)
            {
                case 8: return (b[i] - 128) / 128.0;
                case 16: return BitConverter.ToInt16(b, i) / 32768.0;
                case 24: return ((b[i] | b[i + 1] << 8 | b[i + 2] << 16) << 8 >> 8) / 8388608.0;
                default: return BitConverter.ToInt32(b, i) / 2147483648.0;
            }
        }

        /// <summary>One peaking equaliser band as a biquad filter.</summary>
        private class PeakFilter
        {
            private readonly double b0, b1, b2, a1, a2;
            private double x1, x2, y1, y2;

            public PeakFilter(BASS_DX8_PARAMEQ p, int rate)
            {
                double a = Math.Pow(10, p.fGain / 40.0), w = 2 * Math.PI * p.fCenter / rate;
                double alpha = Math.Sin(w) * Math.Sinh(Math.Log(2) / 2 * (p.fBandwidth / 12.0) * w / Math.Sin(w));
                double a0 = 1 + alpha / a;
                b0 = (1 + alpha * a) / a0;
                b1 = -2 * Math.Cos(w) / a0;
                b2 = (1 - alpha * a) / a0;
                a1 = b1;
                a2 = (1 - alpha / a) / a0;
            }

            public double Run(double x)
            {
                double y = b0 * x + b1 * x1 + b2 * x2 - a1 * y1 - a2 * y2;
                x2 = x1; x1 = x; y2 = y1; y1 = y;
                return y;
            }
        }
    }
}
