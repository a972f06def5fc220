/*
 * Drives the main form through playback. Each test builds a page of generated WAV buttons with
 * Page, clicks cells and toolbar buttons, then checks the shared BASSHelper state, cell colours,
 * labels, saved settings and tb_Button rows. Reads of controls go through Ui.Run so they happen on
 * the UI thread, while Ui.Wait sleeps the test thread so the program's timers can move playback
 * on. The waits are sized against the generated lengths, so changing a length passed to Page means
 * rechecking the waits that follow it. Any dialog a step opens must be queued with Ui.Answer
 * before that step.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Un4seen.Bass;
using Xunit;

namespace Avatar.Tests
{
    /// <summary>Playing buttons: transport, play modes, fades, talk-over, equaliser and played state.</summary>
    public class PlayTests : ProgramTest
    {
        /// <summary>
        /// Ui.Run runs the read on the UI thread and rethrows any failure there as an exception on
        /// the test thread.
        /// </summary>
        string Label(string name) { return Ui.Run(() => F<LabelControl>(name).Text); }
        /// <summary>
        /// The cell's background colour is how these tests read a button's state: playing, played,
        /// invalid, or Color.Empty when it has not been played.
        /// </summary>
        Color Colour(int row, int col) { return Ui.Run(() => Cell(row, col).Style.BackColor); }
        static float Volume()
        {
            // If the attribute call does not write v, it stays -1, which none of the 0 to 1 volume
            // assertions accept.
            float v = -1;
            // Reads the live channel volume (0 to 1), not the slider, so fades and talk-over are
            // checked on the stream itself.
            Bass.BASS_ChannelGetAttribute(BASSHelper.Stream, BASSAttribute.BASS_ATTRIB_VOL, ref v);
            return v;
        }

        /// <summary>A page with buttons of the given lengths in seconds, in cells 1, 2, 3…</summary>
        void Page(params double[] seconds)
        {
            // Each call starts the program fresh in a new temporary folder, so the database and
            // settings start empty.
            frm = Ui.Start();
            AddPage(1, "p");
            var files = new string[seconds.Length];
            // Files are named s0.wav, s1.wav and so on, which is why later asserts look for titles
            // such as s0 and s2.
            for (int i = 0; i < seconds.Length; i++) files[i] = Ui.NewWav("s" + i + ".wav", seconds[i]);
            // All files are added in one call from cell (0,0), and they fill row 0 in the order
            // given.
            AddMusic(0, 0, files);
            Click("btnPage1");
        }

        [Fact]
        public void Play_ShowsTimesProgressAndMetersThenTurnsRed()
        {
            Page(3);
            Press(0, 0, MouseButtons.Right);
            Assert.Equal(PlayStates.Stopped, BASSHelper.PlayState);
            Press(0, 0, MouseButtons.Left);
            Ui.Run(() => Assert.False(Cell(0, 0).Selected));
            Assert.Equal(AHelper.ButtonPlayingColor, Colour(0, 0));
            Assert.Equal("00:00:03", Label("lblTotalTime"));
            Assert.Contains("s0", Label("lblCurPlay"));
            // At 1.6 s into the 3 s file, the elapsed and remaining labels, the progress track and
            // the meter must all have moved.
            Ui.Wait(1600);
            Ui.Run(() =>
            {
                Assert.NotEqual("00:00:00", F<LabelControl>("lblCurrentTime").Text);
                Assert.NotEqual("00:00:03", F<LabelControl>("lblRemainingTime").Text);
                Assert.True(F<TrackBarControl>("trackProgress").Value >= 1);
                Assert.True(F<ProgressBarControl>("progress1").Position > 0);
            });
            int repainted = 0;
            // Repaints are counted from here on, to show that the end of the track redraws the
            // grid.
            Ui.Run(() => Grid.Invalidated += (s, e) => repainted++);
            // Another 3 s gives 4.6 s, past the 3 s end, so the button must be marked played, both
            // by colour and as PlayState 2 in tb_Button.
            Ui.Wait(3000);
            Assert.Equal(AHelper.ButtonPlayedColor, Colour(0, 0));
            Assert.True(repainted > 0);
            Assert.Equal(1, Count("select * from tb_Button where PlayState = 2"));
        }

        [Fact]
        public void Play_MissingFileIsReported()
        {
            Page(1, 1);
            // Deleting s0.wav after the page was built and reopening the page leaves a button
            // whose file is gone.
            File.Delete(Path.Combine(Ui.Dir, "s0.wav"));
            Click("btnPage1");
            // The missing-file message is modal, so its OK is queued before the click; without it
            // the dialog would be closed after about 3 s and noted as unexpected.
            Ui.Answer(Ui.Ok);
            ClickCell(0, 0);
            Assert.Contains(Ui.Dialogs, d => d.Contains("音乐文件不存在"));
            Assert.Equal(PlayStates.Stopped, BASSHelper.PlayState);
            // the missing file stays unplayed and gray when another button plays
            ClickCell(0, 1);
            // No row is at PlayState 2 yet: s1 is still playing and s0 never started.
            Assert.Equal(0, Count("select * from tb_Button where PlayState = 2"));
            Assert.Equal(AHelper.ButtonInvalidColor, Colour(0, 0));
        }

        [Fact]
        public void Transport_PauseResumeSeekVolumeAndStop()
        {
            // 10 s leaves room for the seeks and waits below before the track can end.
            Page(10);
            ClickCell(0, 0);
            Click("btnPause");
            Assert.Equal(PlayStates.Paused, BASSHelper.PlayState);
            Click("btnPause");
            Assert.Equal(PlayStates.Playing, BASSHelper.PlayState);
            // the thumb is held longer than a timer tick
            Seek(6, 1500);
            // The position equals the thumb value, so a timer tick during the hold has not
            // overwritten it.
            Assert.Equal(6, BASSHelper.CurrentPosition);
            // seeking while paused resumes with the times running
            Click("btnPause");
            Seek(3, 0);
            // Resumed at 3 s, 2.5 s of play gives about 5.5 s; 4 or 5 is accepted because the
            // label can trail by a timer tick.
            Ui.Wait(2500);
            Assert.Contains(Label("lblCurrentTime"), new[] { "00:00:04", "00:00:05" });
            // The volume slider must reach three places: BASSHelper.Volume, the channel attribute
            // as 0.3, and the Volume key in the settings file.
            Ui.Run(() => F<TrackBarControl>("trackVolume").Value = 30);
            Assert.Equal(30, BASSHelper.Volume);
            Assert.Equal(0.3f, Volume(), 2);
            Assert.Equal(30, IniHelper.GetInt("Main", "Volume"));
            Click("btnStop");
            Assert.Equal(PlayStates.Stopped, BASSHelper.PlayState);
            // A stopped button counts as played, and stopping disables pause and the progress
            // track.
            Assert.Equal(AHelper.ButtonPlayedColor, Colour(0, 0));
            Ui.Run(() => Assert.False(B("btnPause").Enabled || F<TrackBarControl>("trackProgress").Enabled));
        }

        void Seek(int seconds, int holdMs)
        {
            var track = Ui.Run(() => F<TrackBarControl>("trackProgress"));
            Ui.Run(() => { Ui.Raise(track, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0)); track.Value = seconds; });
            Ui.Wait(holdMs);
            Ui.Run(() => Ui.Raise(track, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0)));
        }

        [Fact]
        public void Modes_NextAndPlaylistGoOnByThemselves()
        {
            // Three 2 s buttons on page 1 and three 9 s ones on page 2, which stay unplayed while
            // page 1 plays.
            Page(2, 2, 2);
            AddPage(2, "q");
            AddMusic(0, 0, Ui.NewWav("x.wav", 9), Ui.NewWav("y.wav", 9), Ui.NewWav("z.wav", 9));
            Click("btnPage1");
            ClickCell(0, 0);
            // Next marks the current button played and starts the next cell along.
            Click("btnNext");
            Assert.Equal(AHelper.ButtonPlayedColor, Colour(0, 0));
            Assert.Equal(AHelper.ButtonPlayingColor, Colour(0, 1));
            Click("btnPlayList");
            // the playlist goes on with page 1 while page 2 is shown
            Click("btnPage2");
            // 3.6 s after Next, the 2 s s1 has ended and s2 has started on its own, with time left
            // before s2 ends.
            Ui.Wait(3600);
            Assert.EndsWith("s2.wav", BASSHelper.FilePath);
            Assert.EndsWith("s2", Label("lblCurPlay"));
            // Page 2 is on screen, so cell (0,2) is page 2's z button, which keeps no colour.
            Assert.Equal(Color.Empty, Colour(0, 2));
            Click("btnPage1");
            Assert.Equal(AHelper.ButtonPlayedColor, Colour(0, 1));
            Assert.Equal(AHelper.ButtonPlayingColor, Colour(0, 2));
            // 3.4 s more runs past the end of s2, the last cell, and the playlist stops there
            // instead of going on to page 2.
            Ui.Wait(3400);
            Assert.Equal(PlayStates.Stopped, BASSHelper.PlayState);
            Assert.Equal(AHelper.ButtonPlayedColor, Colour(0, 2));
        }

        [Fact]
        public void Modes_KeyboardPlayWaitsForSpace()
        {
            Page(1.5, 1.5);
            // Rapid fire can only be switched on while the playlist is on.
            Click("btnPlayList");
            Click("btnRapidFire");
            ClickCell(0, 0);
            // 2.8 s covers the 1.5 s track; with rapid fire the next button does not start by
            // itself.
            Ui.Wait(2800);
            Assert.Equal(PlayStates.Stopped, BASSHelper.PlayState);
            Assert.Equal(Color.Empty, Colour(0, 1));
            // Space on the main form starts the waiting button.
            Ui.Run(() => Ui.Raise(frm, "OnKeyDown", new KeyEventArgs(Keys.Space)));
            Assert.Equal(AHelper.ButtonPlayingColor, Colour(0, 1));
        }

        [Fact]
        public void Modes_ShufflePicksAnUnplayedButtonAnywhereOnThePage()
        {
            Page(5, 5, 5);
            Click("btnPlayList");
            Click("btnShuffle");
            // Starting from the last cell leaves no next cell in order, so Next can only play
            // something by choosing among the other cells.
            ClickCell(0, 2);
            Click("btnNext");
            Assert.Equal(PlayStates.Playing, BASSHelper.PlayState);
            Assert.True(Colour(0, 0) == AHelper.ButtonPlayingColor || Colour(0, 1) == AHelper.ButtonPlayingColor);
        }

        [Fact]
        public void Modes_LoopReplaysTheTrack()
        {
            Page(1.5, 1.5);
            Click("btnLoop");
            Ui.Run(() => Assert.False(B("btnPlayList").Enabled));
            ClickCell(0, 0);
            // 3 s is twice the 1.5 s length; cell 0 still playing and cell 1 untouched shows that
            // the track replayed instead of moving on.
            Ui.Wait(3000);
            Assert.Equal(PlayStates.Playing, BASSHelper.PlayState);
            Assert.Equal(AHelper.ButtonPlayingColor, Colour(0, 0));
            Assert.Equal(Color.Empty, Colour(0, 1));
        }

        [Fact]
        public void Fades_FadeInStartsSilentAndTalkFadesToTalkVolumeAndBack()
        {
            Page(10);
            Click("btnAutoFadeIn");
            Click("btnAutoFadeOut");
            // Both fade options are saved to the settings file as they are toggled.
            Assert.True(IniHelper.GetBoolean("Main", "IsAutoFadeIn") && IniHelper.GetBoolean("Main", "IsAutoFadeOut"));
            ClickCell(0, 0);
            // Just after the start, the fade-in keeps the volume under half.
            Assert.True(Volume() < 0.5f);
            Ui.Wait(1500);
            // Within 1.5 s the fade-in has reached full volume.
            Assert.Equal(1f, Volume(), 2);
            Click("btnTalk");
            Ui.Wait(1500);
            // TalkVolume is a percentage, hence the division by 100; the second click on Talk
            // fades back up to 1.
            Assert.Equal(BASSHelper.TalkVolume / 100f, Volume(), 2);
            Ui.Run(() => Assert.Equal(AHelper.OptionColor, B("btnTalk").Appearance.BackColor));
            Click("btnTalk");
            Ui.Wait(1500);
            Assert.Equal(1f, Volume(), 2);
        }

        [Fact]
        public void Equaliser_RightClickTogglesAndBandsAreSaved()
        {
            Page(5);
            // A right press switches the equaliser on without opening its window, and the flag is
            // saved.
            Ui.Run(() => Ui.Raise(B("btnEQ"), "OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, 1, 1, 0)));
            Assert.True(BASSHelper.IsEnableEQ);
            Assert.True(IniHelper.GetBoolean("Main", "IsEnableEQ"));
            // A left click opens the equaliser window as a modal dialog; the queued answer sets
            // band 0 to 6 and closes it.
            Ui.Answer(f =>
            {
                ((TrackBar)CtrlHelper.FindControl(f, "trackBand0")).Value = 6;
                f.Close();
            });
            Click("btnEQ");
            Assert.Equal(6f, BASSHelper.EQGains[0]);
            // Start(false) restarts on the same folder with static state reset, so the gain and
            // the flag must come back from what was saved.
            frm = Ui.Start(false);
            Assert.Equal(6f, BASSHelper.EQGains[0]);
            Assert.True(BASSHelper.IsEnableEQ);
        }

        [Fact]
        public void Reset_PageAndAllPagesBringPlayedButtonsBack()
        {
            Page(5);
            ClickCell(0, 0);
            Click("btnStop");
            Assert.Equal(AHelper.ButtonPlayedColor, Colour(0, 0));
            // Reset Page asks for confirmation, so Yes is queued before the click.
            Ui.Answer(Ui.Yes);
            Click("btnResetPage");
            Assert.Equal(Color.Empty, Colour(0, 0));
            ClickCell(0, 0);
            Click("btnStop");
            Ui.Answer(Ui.Yes);
            // The menu's Reset All Pages also confirms, and afterwards every tb_Button row must be
            // back at PlayState 0.
            Item("barBtnResetAllPages");
            Assert.Equal(Color.Empty, Colour(0, 0));
            Assert.Equal(0, Count("select * from tb_Button where PlayState <> 0"));
        }
    }
}
