/*
 * Handles the playback side of the main form. The mode buttons (EQ, loop, playlist, rapid fire,
 * shuffle, move mode) flip shared flags on AHelper and BASSHelper, recolour themselves with
 * AHelper.OptionColor or Color.Empty, and mostly save the flag to the "Main" ini section.
 * GetNextMusic picks the next unplayed tb_Button row, either in cell order or at random, and can
 * move on to later pages of the same group up to page 18. It marks that row as playing and starts
 * it through BASSHelper. tmrMusic_Tick polls the player and, once it reports Stopped, replays,
 * advances or ends according to the flags. BeginPlay and EndPlay switch the transport controls on
 * or reset them.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;

namespace Avatar
{
    public partial class FrmMain : XtraForm
    {
        #region 运行事件

        /// <summary>
        /// Only a right-button press toggles the equaliser; left clicks do nothing in this handler.
        /// </summary>
        private void btnEQ_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // The flag is flipped first, so the branch below and the value saved to the ini
                // both reflect the new state.
                BASSHelper.IsEnableEQ = !BASSHelper.IsEnableEQ;
                if (BASSHelper.IsEnableEQ)
                {
                    BASSHelper.OpenEQ();
                    btnEQ.Appearance.BackColor = AHelper.OptionColor;
                }
                else
                {
                    BASSHelper.CloseEQ();
                    btnEQ.Appearance.BackColor = Color.Empty;
                }
                IniHelper.WriteBoolean("Main", "IsEnableEQ", BASSHelper.IsEnableEQ);
            }
        }

        /// <summary>
        /// Turning loop on clears the playlist, rapid fire and shuffle flags and disables their
        /// buttons. Turning it off re-enables only the playlist button; rapid fire and shuffle
        /// become usable again only after playlist mode is switched on.
        /// </summary>
        private void btnLoop_Click(object sender, EventArgs e)
        {
            AHelper.IsLoop = !AHelper.IsLoop;
            if (AHelper.IsLoop)
            {
                btnLoop.Appearance.BackColor = AHelper.OptionColor;
                #region 相斥
                AHelper.IsPlayList = false;
                btnPlayList.Enabled = false;
                AHelper.IsRapidFire = false;
                btnRapidFire.Enabled = false;
                AHelper.IsShuffle = false;
                btnShuffle.Enabled = false;
                #endregion
            }
            else
            {
                btnLoop.Appearance.BackColor = Color.Empty;
                btnPlayList.Enabled = true;
            }
            IniHelper.WriteBoolean("Main", "IsLoop", AHelper.IsLoop);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            GetNextMusic();
        }

        private void btnMoveMode_Click(object sender, EventArgs e)
        {
            AHelper.IsMoveMode = !AHelper.IsMoveMode;
            if (AHelper.IsMoveMode)
            {
                btnMoveMode.Appearance.BackColor = AHelper.OptionColor;
            }
            else
            {
                btnMoveMode.Appearance.BackColor = Color.Empty;
            }
        }

        /// <summary>
        /// Playlist and loop exclude each other. Turning playlist on enables its two sub-modes and
        /// disables loop. Turning it off clears and disables both sub-modes and re-enables loop.
        /// </summary>
        private void btnPlayList_Click(object sender, EventArgs e)
        {
            AHelper.IsPlayList = !AHelper.IsPlayList;
            if (AHelper.IsPlayList)
            {
                btnPlayList.Appearance.BackColor = AHelper.OptionColor;
                btnRapidFire.Enabled = true;
                btnShuffle.Enabled = true;
                #region 相斥
                AHelper.IsLoop = false;
                btnLoop.Enabled = false;
                #endregion
            }
            else
            {
                btnPlayList.Appearance.BackColor = Color.Empty;
                btnRapidFire.Appearance.BackColor = Color.Empty;
                btnRapidFire.Enabled = false;
                AHelper.IsRapidFire = false;
                btnShuffle.Appearance.BackColor = Color.Empty;
                btnShuffle.Enabled = false;
                AHelper.IsShuffle = false;
                btnLoop.Enabled = true;
            }
            // All three flags are saved because switching playlist off also resets rapid fire and
            // shuffle.
            IniHelper.WriteBoolean("Main", "IsPlayList", AHelper.IsPlayList);
            IniHelper.WriteBoolean("Main", "IsRapidFire", AHelper.IsRapidFire);
            IniHelper.WriteBoolean("Main", "IsShuffle", AHelper.IsShuffle);
        }

        /// <summary>
        /// The flag is read by tmrMusic_Tick: with rapid fire on, a finished track does not advance
        /// to the next one even in playlist mode.
        /// </summary>
        private void btnRapidFire_Click(object sender, EventArgs e)
        {
            AHelper.IsRapidFire = !AHelper.IsRapidFire;
            if (AHelper.IsRapidFire)
            {
                btnRapidFire.Appearance.BackColor = AHelper.OptionColor;
            }
            else
            {
                btnRapidFire.Appearance.BackColor = Color.Empty;
            }
            IniHelper.WriteBoolean("Main", "IsRapidFire", AHelper.IsRapidFire);
        }

        /// <summary>
        /// The flag selects the random branch of GetNextMusic instead of the cell-order branch.
        /// </summary>
        private void btnShuffle_Click(object sender, EventArgs e)
        {
            AHelper.IsShuffle = !AHelper.IsShuffle;
            if (AHelper.IsShuffle)
            {
                btnShuffle.Appearance.BackColor = AHelper.OptionColor;
            }
            else
            {
                btnShuffle.Appearance.BackColor = Color.Empty;
            }
            IniHelper.WriteBoolean("Main", "IsShuffle", AHelper.IsShuffle);
        }

        /// <summary>
        /// Rows with PlayState 2 on the displayed page go back to 0, so GetNextMusic, which only
        /// selects PlayState 0, can pick them again. Rows in state 1 are left alone.
        /// </summary>
        private void btnResetPage_Click(object sender, EventArgs e)
        {
            if (!MB.Ask("重置当前页面已播按钮？")) return;
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append(" update tb_Button     ");
            strSQL.Append(" set    PlayState = 0 ");
            // EscapeSql doubles any quote in the id so the literal stays closed.
            strSQL.Append(" where  PageId    ='" + EscapeSql(CurView.PageId) + "'");
            strSQL.Append(" and    PlayState = 2 ");
            DBHelper.Update(strSQL);
            // The grid is rebound and redrawn so the reset colours show, and AutoDgvHeight then
            // refits the grid height.
            BindButton();
            ShowCurView();
            AutoDgvHeight();
        }

        /// <summary>
        /// Talk mode is tracked through the button's back colour: Color.Empty means talk fade is
        /// off, so the click fades out; any other colour means it fades back in.
        /// </summary>
        private void btnTalk_Click(object sender, EventArgs e)
        {
            if (btnTalk.Appearance.BackColor == Color.Empty)
            {
                // IsTalkFade is set before TalkFadeOut is called, so the flag is already true
                // while the fade runs.
                BASSHelper.IsTalkFade = true;
                BASSHelper.TalkFadeOut(false);
                btnTalk.Appearance.BackColor = AHelper.OptionColor;
            }
            else
            {
                BASSHelper.TalkFadeIn();
                btnTalk.Appearance.BackColor = Color.Empty;
            }
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            // TopMost is switched off while the modal search dialog is open and restored to its
            // earlier value afterwards, so the main form does not stay forced above the dialog.
            var oldTop = TopMost;
            TopMost = false;
            FrmSearch frm = new FrmSearch();
            frm.ShowDialog();
            TopMost = oldTop;
        }

        private void btnPause_Click(object sender, EventArgs e)
        {
            // The timer is flipped separately from the player. When the player is playing it
            // pauses; in any other state Play(false, true) resumes it.
            tmrMusic.Enabled = !tmrMusic.Enabled;
            if (BASSHelper.PlayState == PlayStates.Playing) BASSHelper.Pause();
            else BASSHelper.Play(false, true);
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            // The timer is stopped before the player. Otherwise the next tick would see Stopped
            // and might advance or replay. Disabling btnStop also keeps the loop branch of
            // tmrMusic_Tick from restarting the track.
            SetPrevButtonBackColor();
            tmrMusic.Stop();
            BASSHelper.Stop();
            #region 按钮状态
            btnPause.Enabled = false;
            btnStop.Enabled = false;
            trackProgress.Enabled = false;
            lblCurPlay.Text = "";
            lblCurPlay.ToolTip = "";
            lblCurPlay.SuperTip.Items.Clear();
            #endregion
        }

        /// <summary>
        /// The RMS levels of the left and right channels of the current stream drive the two level
        /// bars.
        /// </summary>
        private void tmrBASS_Tick(object sender, EventArgs e)
        {
            int l = 0, r = 0;
            BASSHelper.RMS(BASSHelper.Stream, out l, out r);
            progress1.Position = l;
            progress2.Position = r;
        }

        /// <summary>
        /// Starts the polling timer and enables pause, stop and seeking. Call it only after a track
        /// has been started.
        /// </summary>
        private void BeginPlay()
        {
            tmrMusic.Enabled = true;
            btnPause.Enabled = true;
            btnStop.Enabled = true;
            trackProgress.Enabled = true;
        }

        /// <summary>
        /// Resets playback to idle: stops the music timer, the player and BASSHelper.tmrBASS when
        /// that timer exists. It then clears the labels, zeroes the progress and level bars, and
        /// clears the grid selection.
        /// </summary>
        private void EndPlay()
        {
            tmrMusic.Stop();
            BASSHelper.Stop();
            if (BASSHelper.tmrBASS != null) BASSHelper.tmrBASS.Stop();
            #region 信息清空
            lblCurPlay.Text = "";
            btnPause.Enabled = false;
            btnStop.Enabled = false;
            trackProgress.Enabled = false;
            trackProgress.Value = 0;
            progress1.Position = 0;
            progress2.Position = 0;
            lblTotalTime.Text = "00:00:00";
            lblCurrentTime.Text = "00:00:00";
            lblRemainingTime.Text = "00:00:00";
            dgv.ClearSelection();
            #endregion
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, for example
        /// it's becomes it''s. Convert.ToString turns null into an empty string.
        /// </summary>
        private static string EscapeSql(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Restores the previous button's colour, then chooses the next track. The outer loop
        /// repeats after each page switch so the new page is searched from its start. The final
        /// block relies on CurPlay.CellRow and CellCol, which this method sets only when it finds a
        /// row.
        /// </summary>
        private void GetNextMusic()
        {
            SetPrevButtonBackColor();
            if (!AHelper.IsShuffle)
            {
                while (true)
                {
                    bool isNextPage = false;
                    #region 本页
                    StringBuilder strSQL = new StringBuilder();
                    strSQL.Append(" select *             ");
                    strSQL.Append(" from   tb_Button     ");
                    strSQL.Append(" where  PlayState = 0 ");
                    strSQL.Append(" and    PageId ='" + EscapeSql(CurPlay.PageId) + "'");
                    // Sequential order: the first unplayed cell after the current one on the
                    // playing page. With CurPlay.CellNo 3 and unplayed cells 2, 5 and 7, cell 5 is
                    // chosen.
                    strSQL.Append(" and    CellNo > " + CurPlay.CellNo);
                    strSQL.Append(" order  by CellNo  ");
                    strSQL.Append(" limit  1          ");
                    using (DataTable tb = DBHelper.GetDataTable(strSQL))
                    {
                        if (tb.Rows.Count > 0)
                        {
                            CurPlay.ButtonId = tb.Rows[0]["ButtonId"].ToString();
                            CurPlay.CellNo = Convert.ToInt32(tb.Rows[0]["CellNo"]);
                            CurPlay.CellRow = Convert.ToInt32(tb.Rows[0]["CellRow"]);
                            CurPlay.CellCol = Convert.ToInt32(tb.Rows[0]["CellCol"]);
                            ButtonData.MusicSrc = tb.Rows[0]["MusicSrc"].ToString();
                        }
                        #region 下页
                        else if (AHelper.IsAutoNextPage && CurPlay.PageNo < 18 && CurPlay.PageText != "选听")
                        {
                            while (true)
                            {
                                // PageNo is raised one step at a time until tb_Page has that page
                                // for the current plan and group, or 18 is reached. A failed
                                // search leaves CurPlay.PageNo at 18, and the outer condition then
                                // keeps later calls from searching again.
                                CurPlay.PageNo++;
                                strSQL.Clear();
                                strSQL.Append(" select *       ");
                                strSQL.Append(" from   tb_Page ");
                                strSQL.Append(" where  PlanId    ='" + EscapeSql(Plan.CurPlanId) + "'");
                                strSQL.Append(" and    GroupText ='" + EscapeSql(CurPlay.GroupText) + "'");
                                strSQL.Append(" and    PageNo    ='" + CurPlay.PageNo + "'");
                                using (DataTable dt = DBHelper.GetDataTable(strSQL))
                                {
                                    if (dt.Rows.Count > 0)
                                    {
                                        #region 写入当前组当前页
                                        strSQL.Clear();
                                        // Stores the new page as the group's current page in
                                        // tb_Cur_Group_Page.
                                        strSQL.Append(" update tb_Cur_Group_Page ");
                                        strSQL.Append(" set    PageNo    ='" + CurPlay.PageNo + "'");
                                        strSQL.Append(" where  GroupText ='" + EscapeSql(CurPlay.GroupText) + "'");
                                        DBHelper.Update(strSQL);
                                        #endregion
                                        #region 展示页面
                                        CurView.PageId = dt.Rows[0]["PageId"].ToString();
                                        CurView.PageNo = Convert.ToInt32(dt.Rows[0]["PageNo"]);
                                        CurView.PageText = dt.Rows[0]["PageText"].ToString();
                                        BindButton();
                                        ShowCurView();
                                        #endregion
                                        #region 更新当前播放页
                                        CurPlay.PageId = CurView.PageId;
                                        CurPlay.PageNo = CurView.PageNo;
                                        // CellNo -1 makes the next pass of the outer loop match
                                        // from the first cell, because the query asks for CellNo >
                                        // -1.
                                        CurPlay.CellNo = -1;
                                        CurPlay.PageText = CurView.PageText;
                                        #endregion
                                        isNextPage = true;
                                        break;
                                    }
                                    else
                                    {
                                        if (CurPlay.PageNo < 18) continue;
                                        else break;
                                    }
                                }
                            }
                        }
                        #endregion
                    }
                    #endregion
                    // A page switch repeats the search on the new page. Otherwise the loop ends,
                    // whether or not a row was found.
                    if (isNextPage) continue;
                    break;
                }
            }
            else
            {
                while (true)
                {
                    bool isNextPage = false;
                    #region 本页随机
                    StringBuilder strSQL = new StringBuilder();
                    strSQL.Append(" select *             ");
                    strSQL.Append(" from   tb_Button     ");
                    strSQL.Append(" where  PlayState = 0 ");
                    // Shuffle picks at random among the unplayed buttons of the displayed page
                    // (CurView), not the playing page. The page search below still counts from
                    // CurPlay.PageNo.
                    strSQL.Append(" and    PageId ='" + EscapeSql(CurView.PageId) + "'");
                    strSQL.Append(" order  by random()");
                    strSQL.Append(" limit  1          ");
                    using (DataTable tb = DBHelper.GetDataTable(strSQL))
                    {
                        if (tb.Rows.Count > 0)
                        {
                            CurPlay.ButtonId = tb.Rows[0]["ButtonId"].ToString();
                            CurPlay.CellNo = Convert.ToInt32(tb.Rows[0]["CellNo"]);
                            CurPlay.CellRow = Convert.ToInt32(tb.Rows[0]["CellRow"]);
                            CurPlay.CellCol = Convert.ToInt32(tb.Rows[0]["CellCol"]);
                            ButtonData.MusicSrc = tb.Rows[0]["MusicSrc"].ToString();
                        }
                        #region 下页随机
                        else if (AHelper.IsAutoNextPage && CurPlay.PageNo < 18 && CurPlay.PageText != "选听")
                        {
                            while (true)
                            {
                                CurPlay.PageNo++;
                                strSQL.Clear();
                                strSQL.Append(" select *       ");
                                strSQL.Append(" from   tb_Page ");
                                strSQL.Append(" where  PlanId    ='" + EscapeSql(Plan.CurPlanId) + "'");
                                strSQL.Append(" and    GroupText ='" + EscapeSql(CurPlay.GroupText) + "'");
                                strSQL.Append(" and    PageNo    ='" + CurPlay.PageNo + "'");
                                using (DataTable dt = DBHelper.GetDataTable(strSQL))
                                {
                                    if (dt.Rows.Count > 0)
                                    {
                                        #region 写入当前组当前页
                                        strSQL.Clear();
                                        strSQL.Append(" update tb_Cur_Group_Page ");
                                        strSQL.Append(" set    PageNo    ='" + CurPlay.PageNo + "'");
                                        strSQL.Append(" where  GroupText ='" + EscapeSql(CurPlay.GroupText) + "'");
                                        DBHelper.Update(strSQL);
                                        #endregion
                                        #region 展示页面
                                        CurView.PageId = dt.Rows[0]["PageId"].ToString();
                                        CurView.PageNo = Convert.ToInt32(dt.Rows[0]["PageNo"]);
                                        CurView.PageText = dt.Rows[0]["PageText"].ToString();
                                        BindButton();
                                        ShowCurView();
                                        #endregion
                                        #region 更新当前播放页
                                        CurPlay.PageId = CurView.PageId;
                                        CurPlay.PageNo = CurView.PageNo;
                                        // After a page switch the displayed and playing pages are
                                        // the same, so the next random pass searches the new page.
                                        CurPlay.CellNo = -1;
                                        CurPlay.PageText = CurView.PageText;
                                        #endregion
                                        isNextPage = true;
                                        break;
                                    }
                                    else
                                    {
                                        if (CurPlay.PageNo < 18) continue;
                                        else break;
                                    }
                                }
                            }
                        }
                        #endregion
                    }
                    #endregion
                    if (isNextPage) continue;
                    break;
                }
            }

            // The file comes from the chosen tb_Button row; the grid cell is coloured only when the
            // playing page is the one shown.
            if (CurPlay.CellRow != -1 && CurPlay.CellCol != -1)
            {
                if (Convert.ToString(CurPlay.PageId) == Convert.ToString(CurView.PageId))
                    dgv.Rows[CurPlay.CellRow].Cells[CurPlay.CellCol].Style.BackColor = AHelper.ButtonPlayingColor;
                // State 1 marks the button as playing. Later searches skip it because they require
                // PlayState 0.
                StringBuilder strSQL = new StringBuilder();
                strSQL.Append(" update  tb_Button    ");
                strSQL.Append(" set     PlayState = 1");
                strSQL.Append(" where   ButtonId  = '" + EscapeSql(CurPlay.ButtonId) + "'");
                DBHelper.Update(strSQL);
                #region 当前播放
                ShowCurPlay();
                SuperToolTip superTip = new SuperToolTip();
                ToolTipItem item = new ToolTipItem();
                superTip.AllowHtmlText = DefaultBoolean.True;
                // The tooltip uses DevExpress HTML text so the title of the current track shows in
                // red.
                item.Text = "<color=red>" + lblCurPlay.Text + "</color>";
                superTip.Items.Add(item);
                lblCurPlay.SuperTip = superTip;
                // The file path comes from the row selected above; Play(true, true) starts it.
                BASSHelper.FilePath = ButtonData.MusicSrc;
                BASSHelper.Play(true, true);
                // The seek bar runs from 0 to the track's TotalSeconds, with end labels. A
                // 245-second track gets the labels "0" and "245". tmrMusic_Tick writes
                // CurrentPosition into this bar.
                trackProgress.Properties.Maximum = BASSHelper.TotalSeconds;
                trackProgress.Properties.Labels.Clear();
                trackProgress.Properties.Labels.Add(new TrackBarLabel("0", 0));
                trackProgress.Properties.Labels.Add(new TrackBarLabel(BASSHelper.TotalSeconds.ToString(), BASSHelper.TotalSeconds));
                lblTotalTime.Text = BASSHelper.TotalTime;
                BeginPlay();
                #endregion
            }
            else
            {
                // No playable row was selected, so the form returns to idle.
                EndPlay();
            }
        }


        /// <summary>
        /// Once the player reports Stopped, the flags decide what happens next. Loop replays the
        /// same file, but only while btnStop is still enabled; a manual stop or EndPlay disables
        /// it. Playlist mode without rapid fire moves to the next track. In every other case the
        /// button colour is restored and playback ends.
        /// </summary>
        private void tmrMusic_Tick(object sender, EventArgs e)
        {
            if (BASSHelper.PlayState == PlayStates.Stopped)
            {
                if (AHelper.IsLoop && btnStop.Enabled)
                {
                    BASSHelper.Play(false, true);
                }
                else if (AHelper.IsPlayList && !AHelper.IsRapidFire)
                {
                    GetNextMusic();
                }
                else
                {
                    SetPrevButtonBackColor();
                    EndPlay();
                }
            }
            else
            {
                // While the player is not stopped, each tick refreshes the time labels and moves
                // the seek bar.
                lblCurrentTime.Text = BASSHelper.CurrentTime;
                lblRemainingTime.Text = BASSHelper.RemainingTime;
                trackProgress.Value = BASSHelper.CurrentPosition;
            }
        }

        private void trackVolume_EditValueChanged(object sender, EventArgs e)
        {
            // Changes are ignored while AHelper.IsFirstLoad is true, so setting the bar at that
            // time writes nothing to the player or the ini.
            if (AHelper.IsFirstLoad) return;
            BASSHelper.Volume = trackVolume.Value;
            IniHelper.WriteInt("Main", "Volume", BASSHelper.Volume);
        }

        private void trackProgress_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The timer stops and the player pauses while the thumb is held, so ticks do not overwrite
        /// trackProgress.Value during the drag.
        /// </summary>
        private void trackProgress_MouseDown(object sender, MouseEventArgs e)
        {
            tmrMusic.Stop();
            BASSHelper.Pause();
        }

        /// <summary>
        /// On release the player seeks to the thumb's value, then playback and polling resume. This
        /// happens even if playback was paused before the drag.
        /// </summary>
        private void trackProgress_MouseUp(object sender, MouseEventArgs e)
        {
            BASSHelper.CurrentPosition = trackProgress.Value;
            BASSHelper.Play(false, true);
            tmrMusic.Start();
        }
        #endregion
    }
}
