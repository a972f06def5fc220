// Stand-in for the BASS audio library (no sound output), written for this project.
// Only the types that Avatar's BASSHelper uses, named after the managed BASS wrapper's API.
namespace Un4seen.Bass
{
    public enum BASSInit { BASS_DEVICE_DEFAULT = 0 }

    public enum BASSFlag { BASS_DEFAULT = 0, BASS_STREAM_DECODE = 0x200000 }

    public enum BASSActive { BASS_ACTIVE_STOPPED = 0, BASS_ACTIVE_PLAYING = 1, BASS_ACTIVE_STALLED = 2, BASS_ACTIVE_PAUSED = 3 }

    public enum BASSAttribute { BASS_ATTRIB_VOL = 2 }

    public enum BASSMode { BASS_POS_BYTE = 0 }

    public enum BASSFXType { BASS_FX_DX8_PARAMEQ = 7 }

    /// <summary>Parameters of one peaking equaliser band: centre (Hz), bandwidth (semitones), gain (dB).</summary>
    public class BASS_DX8_PARAMEQ
    {
        public float fCenter = 100f;
        public float fBandwidth = 18f;
        public float fGain;

        public BASS_DX8_PARAMEQ() { }
        public BASS_DX8_PARAMEQ(float center, float bandwidth, float gain) { fCenter = center; fBandwidth = bandwidth; fGain = gain; }
    }
}
