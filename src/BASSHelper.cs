using System;
using System.Windows.Forms;
using Un4seen.Bass;

namespace Avatar
{
    public enum PlayStates { Playing, Paused, Stopped }

    /// <summary>
    /// Playback of one stream at a time through BASS: fades, talk-over, equaliser and levels.
    /// </summary>
    public static class BASSHelper
    {
        /// <summary>Length of the auto fades and of the talk-over fades, in ms.</summary>
        private const int FadeMs = 1000;

        public static string FilePath;
        /// <summary>Handle of the current stream, 0 when there is none.</summary>
        public static int Stream;
        /// <summary>Created by FrmMain_Load; runs while something plays. May be null.</summary>
        public static Timer tmrBASS;

        public static bool IsAutoFadeIn;
        public static bool IsAutoFadeOut;
        /// <summary>True while talk-over holds the volume down at TalkVolume.</summary>
        public static bool IsTalkFade;
        public static int TalkVolume = 20;
        public static bool IsEnableEQ;

        public static readonly float[] EQCenters = { 80, 170, 310, 600, 1000, 3000, 6000, 10000, 12000, 14000 };
        public static float[] EQGains = new float[10];

        private static bool _init;
        private static bool _stopped;   // Stop was called; a fade-out may still be running
        private static int _volume = 100;
        private static int[] _fx;

        private static void Init()
        {
            if (_init) return;
            _init = Bass.BASS_Init(-1, 44100, BASSInit.BASS_DEVICE_DEFAULT, IntPtr.Zero);
        }

        public static PlayStates PlayState
        {
            get
            {
                if (Stream == 0 || _stopped) return PlayStates.Stopped;
                switch (Bass.BASS_ChannelIsActive(Stream))
                {
                    case BASSActive.BASS_ACTIVE_PLAYING: return PlayStates.Playing;
                    case BASSActive.BASS_ACTIVE_PAUSED: return PlayStates.Paused;
                    default: return PlayStates.Stopped;
                }
            }
        }

        /// <summary>0–100; applies to what plays (unless talk-over holds it down) and to the next stream.</summary>
        public static int Volume
        {
            get { return _volume; }
            set
            {
                _volume = Math.Max(0, Math.Min(100, value));
                if (Stream != 0 && !_stopped && !IsTalkFade)
                    Bass.BASS_ChannelSetAttribute(Stream, BASSAttribute.BASS_ATTRIB_VOL, _volume / 100f);
            }
        }

        private static int TargetVolume { get { return IsTalkFade ? TalkVolume : _volume; } }

        /// <summary>
        /// With isNew a stream on FilePath replaces the old one and starts from 0. Otherwise the
        /// current stream goes on where it stands, or from its start when it has ended.
        /// With fade and IsAutoFadeIn the start fades in from silence.
        /// </summary>
        public static void Play(bool isNew, bool fade)
        {
            Init();
            if (isNew || Stream == 0)
            {
                if (Stream != 0) Bass.BASS_StreamFree(Stream);
                _fx = null;
                Stream = Bass.BASS_StreamCreateFile(FilePath, 0, 0, BASSFlag.BASS_DEFAULT);
                if (Stream == 0) return;
                if (IsEnableEQ) OpenEQ();
            }
            var active = Bass.BASS_ChannelIsActive(Stream);
            if (active == BASSActive.BASS_ACTIVE_PLAYING && !_stopped) return;
            bool ended = active == BASSActive.BASS_ACTIVE_STOPPED
                && Bass.BASS_ChannelGetPosition(Stream, BASSMode.BASS_POS_BYTE) >= Bass.BASS_ChannelGetLength(Stream, BASSMode.BASS_POS_BYTE);
            float target = TargetVolume / 100f;
            if (IsAutoFadeIn && fade)
            {
                Bass.BASS_ChannelSetAttribute(Stream, BASSAttribute.BASS_ATTRIB_VOL, 0f);
                Bass.BASS_ChannelSlideAttribute(Stream, BASSAttribute.BASS_ATTRIB_VOL, target, FadeMs);
            }
            else
                Bass.BASS_ChannelSetAttribute(Stream, BASSAttribute.BASS_ATTRIB_VOL, target);
            Bass.BASS_ChannelPlay(Stream, isNew || ended);
            _stopped = false;
            if (tmrBASS != null) tmrBASS.Start();
        }

        public static void Pause()
        {
            if (Stream != 0 && !_stopped) Bass.BASS_ChannelPause(Stream);
        }

        /// <summary>PlayState is Stopped at once; with IsAutoFadeOut the sound fades out first.</summary>
        public static void Stop()
        {
            if (Stream == 0) return;
            if (IsAutoFadeOut && !_stopped && Bass.BASS_ChannelIsActive(Stream) == BASSActive.BASS_ACTIVE_PLAYING)
                Bass.BASS_ChannelSlideAttribute(Stream, BASSAttribute.BASS_ATTRIB_VOL, -1f, FadeMs);
            else
                Bass.BASS_ChannelStop(Stream);
            _stopped = true;
        }

        /// <summary>Frees the stream and the library when the program closes.</summary>
        public static void Free()
        {
            if (tmrBASS != null) tmrBASS.Stop();
            if (Stream != 0) Bass.BASS_StreamFree(Stream);
            Stream = 0;
            _fx = null;
            Bass.BASS_Free();
            _init = false;
        }

        /// <summary>Talk-over: fades what plays down to TalkVolume, or to silence with toSilence.</summary>
        public static void TalkFadeOut(bool toSilence)
        {
            if (Stream != 0 && !_stopped)
                Bass.BASS_ChannelSlideAttribute(Stream, BASSAttribute.BASS_ATTRIB_VOL, toSilence ? 0f : TalkVolume / 100f, FadeMs);
        }

        /// <summary>Ends talk-over: fades back up to Volume.</summary>
        public static void TalkFadeIn()
        {
            IsTalkFade = false;
            if (Stream != 0 && !_stopped)
                Bass.BASS_ChannelSlideAttribute(Stream, BASSAttribute.BASS_ATTRIB_VOL, _volume / 100f, FadeMs);
        }

        private static double Seconds(long bytes)
        {
            return Stream == 0 ? 0 : Math.Max(0, Bass.BASS_ChannelBytes2Seconds(Stream, bytes));
        }

        /// <summary>Whole seconds of the current stream.</summary>
        public static int TotalSeconds
        {
            get { return (int)Seconds(Bass.BASS_ChannelGetLength(Stream, BASSMode.BASS_POS_BYTE)); }
        }

        /// <summary>Position of the current stream in whole seconds; setting it seeks.</summary>
        public static int CurrentPosition
        {
            get { return (int)Seconds(Bass.BASS_ChannelGetPosition(Stream, BASSMode.BASS_POS_BYTE)); }
            set { if (Stream != 0) Bass.BASS_ChannelSetPosition(Stream, (double)Math.Max(0, value)); }
        }

        public static string TotalTime { get { return FormatTime(TotalSeconds); } }
        public static string CurrentTime { get { return FormatTime(CurrentPosition); } }
        public static string RemainingTime { get { return FormatTime(Math.Max(0, TotalSeconds - CurrentPosition)); } }

        private static string FormatTime(int seconds)
        {
            return string.Format("{0:00}:{1:00}:{2:00}", seconds / 3600, seconds / 60 % 60, seconds % 60);
        }

        /// <summary>Length of a file as "hh:mm:ss" ("00:00:00" when it cannot be read).</summary>
        public static string GetMusicTime(string path)
        {
            Init();
            int h = Bass.BASS_StreamCreateFile(path, 0, 0, BASSFlag.BASS_STREAM_DECODE);
            if (h == 0) return FormatTime(0);
            double s = Bass.BASS_ChannelBytes2Seconds(h, Bass.BASS_ChannelGetLength(h, BASSMode.BASS_POS_BYTE));
            Bass.BASS_StreamFree(h);
            return FormatTime((int)Math.Max(0, s));
        }

        /// <summary>Puts one equaliser band per EQCenters entry on the current stream.</summary>
        public static void OpenEQ()
        {
            if (Stream == 0 || _fx != null) return;
            _fx = new int[EQCenters.Length];
            for (int i = 0; i < _fx.Length; i++)
            {
                _fx[i] = Bass.BASS_ChannelSetFX(Stream, BASSFXType.BASS_FX_DX8_PARAMEQ, 0);
                Bass.BASS_FXSetParameters(_fx[i], new BASS_DX8_PARAMEQ(EQCenters[i], 12f, EQGains[i]));
            }
        }

        public static void CloseEQ()
        {
            if (Stream != 0 && _fx != null)
                foreach (int fx in _fx) Bass.BASS_ChannelRemoveFX(Stream, fx);
            _fx = null;
        }

        /// <summary>Stores a band's gain (dB) and applies it at once when the equaliser is on.</summary>
        public static void SetEQGain(int band, float gain)
        {
            EQGains[band] = Math.Max(-15f, Math.Min(15f, gain));
            if (IsEnableEQ && _fx != null)
                Bass.BASS_FXSetParameters(_fx[band], new BASS_DX8_PARAMEQ(EQCenters[band], 12f, EQGains[band]));
        }

        /// <summary>
        /// Levels (0–100) of a stream as heard, i.e. with its volume. When the stream no longer
        /// plays they are 0 and tmrBASS stops.
        /// </summary>
        public static void RMS(int stream, out int left, out int right)
        {
            left = right = 0;
            if (stream == 0 || Bass.BASS_ChannelIsActive(stream) != BASSActive.BASS_ACTIVE_PLAYING)
            {
                if (tmrBASS != null && stream == Stream) tmrBASS.Stop();
                return;
            }
            int level = Bass.BASS_ChannelGetLevel(stream);
            float vol = 1f;
            Bass.BASS_ChannelGetAttribute(stream, BASSAttribute.BASS_ATTRIB_VOL, ref vol);
            left = (int)Math.Min(100, (level & 0xFFFF) * 100L / 32768 * vol);
            right = (int)Math.Min(100, ((level >> 16) & 0xFFFF) * 100L / 32768 * vol);
        }
    }
}
