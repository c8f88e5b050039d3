/*
 * Event handlers of the stage settings window, which edit the loaded stage (DG_STAGE) and its
 * per-side records directly in native memory. FormStage_Load copies every value into the controls
 * with events off. After that, each control's handler writes its value straight back and, for most
 * fields, sets IsDataChanged so that closing can offer to save. tabRobo picks which record in the
 * block at StageDat the shared position, HP, shadow, align and goal controls edit. Goal areas of
 * that side appear as tabs, with panelGoal0 moved into the selected one. PosRotNums, GoalNums,
 * FigNums and FigCombos map controls to consecutive native fields by array index, so one writer
 * serves many boxes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace LANDARIX
{
    public partial class FormStage
    {
        /// <summary>
        /// Read from OdeSim on each use.
        /// </summary>
        private unsafe DG_STAGE* Stage
        {
            get { return OdeSim->dg_stage; }
        }

        /// <summary>The position and rotation boxes, in ROBOT_INIT_POSROT order (x to rz).</summary>
        private NumericUpDown[] PosRotNums()
        {
            // Index k here is the k-th double counted from posrot.x in TabRoboView and
            // PosRotValue, so the array order must follow the struct's field order.
            return new[] { numRobo0_X, numRobo0_Y, numRobo0_Z, numRobo0_RX, numRobo0_RY, numRobo0_RZ };
        }

        /// <summary>The goal area boxes, in GOAL_AREA order (cx to off_a).</summary>
        private NumericUpDown[] GoalNums()
        {
            // Fourteen boxes; index k is the k-th double counted from cx in tabGoal0_AreaView and
            // GoalValue.
            return new[] { numAreaCentX0, numAreaCentY0, numAreaCentZ0, numAreaSizeX0, numAreaSizeY0, numAreaSizeZ0,
                numGoalGrpOnR0, numGoalGrpOnG0, numGoalGrpOnB0, numGoalGrpOnA0, numGoalGrpOffR0, numGoalGrpOffG0, numGoalGrpOffB0, numGoalGrpOffA0 };
        }

        /// <summary>The figure boxes, four (w, h, x, y) a figure, in DG_STAGE order (waku to str3).</summary>
        private NumericUpDown[] FigNums()
        {
            // Thirty-two boxes for eight figures: box i belongs to figure i / 4 and field i % 4,
            // counted as ints from w. For example, numDownX is index 14, so it is figure 3, third
            // field.
            return new[] { numWakuW, numWakuH, numWakuX, numWakuY, numFigTimW, numFigTimH, numFigTimX, numFigTimY,
                numLifeW, numLifeH, numLifeX, numLifeY, numDownW, numDownH, numDownX, numDownY,
                numStrW, numStrH, numStrX, numStrY, numStr1W, numStr1H, numStr1X, numStr1Y,
                numStr2W, numStr2H, numStr2X, numStr2Y, numStr3W, numStr3H, numStr3X, numStr3Y };
        }

        /// <summary>The figure textures, in DG_STAGE order.</summary>
        private ComboBox[] FigCombos()
        {
            // Combo i is figure i, the same figure as FigNums group i. Load loops over this
            // array's length and reads nums[i * 4 + k], so the two arrays must cover the same
            // figures.
            return new[] { comFigWakuTex, comFigTimTex, comFigBarTex, comFigDownTex, comFigCenter1, comFigSub1, comFigSub2, comFigSub3 };
        }

        /// <summary>The goal area shown, null when there is none.</summary>
        private unsafe GOAL_AREA* CurGoal()
        {
            // The tab index is the goal index within the current side's goals.
            return this.tabGoal0.SelectedIndex < 0 ? null : Module1.GetGoal(StageDat + tabRobo, this.tabGoal0.SelectedIndex);
        }

        private static void TexSetItems(ComboBox combo, List<string> files, string file)
        {
            combo.Items.Clear();
            // Entry 0 stands for no texture, so the file entries start at index 1.
            combo.Items.Add("なし");
            combo.Items.AddRange(files.ToArray());
            // A stored name not found in the list gives IndexOf -1, which Max turns into 0, the
            // no-texture entry.
            combo.SelectedIndex = Math.Max(combo.Items.IndexOf(file), 0);
        }

        private static string TexName(ComboBox combo)
        {
            // Entry 0, or no selection, is written back as "".
            return combo.SelectedIndex <= 0 ? "" : (string)combo.SelectedItem;
        }

        private unsafe void FormStage_Load(object sender, EventArgs e)
        {
            DG_STAGE* st = Stage;
            CONTACT_DATA* all = (CONTACT_DATA*)st->contact_all;
            CONTACT_DATA* ground = (CONTACT_DATA*)st->contact_ground;
            // Events stay off until the end, so filling the controls neither writes back into the
            // stage nor marks it changed.
            this.DisableEvent();
            // StageDat is the base of the per-side records, and StageDat + n addresses side n
            // throughout this class.
            StageDat = Module1.StageRobot(st, 0);
            this.comCamera.SelectedIndex = st->camera;
            this.comboStageType.SelectedIndex = st->type;
            this.comboRingOut.SelectedIndex = st->ring_out;
            Module1.SetClamped(numTimeLimit, st->time_limit);
            Module1.SetClamped(numBattleRounds, st->rounds);
            Module1.SetClamped(numGravity, st->gravity);
            Module1.SetClamped(numBackR, st->back_r);
            Module1.SetClamped(numBackG, st->back_g);
            Module1.SetClamped(numBackB, st->back_b);
            Module1.SetClamped(numAllFric, all->mu);
            Module1.SetClamped(numAllE, all->bounce);
            Module1.SetClamped(numGroundFric, ground->mu);
            Module1.SetClamped(numGroundE, ground->bounce);
            Module1.SetClamped(numRotationFric, st->rotation_fric);
            // Combo index 0 means the ground is on, the same mapping
            // comboGroundEna_SelectedIndexChanged writes back.
            this.comboGroundEna.SelectedIndex = st->ground != 0 ? 0 : 1;
            this.comboGroundView.SelectedIndex = st->ground_view;
            this.comboGroundEna_ViewReset();
            List<string> files = Module1.StageTextures(st);
            TexSetItems(comboGroundTex, files, std.basic_string.Get(&st->ground_tex));
            NumericUpDown[] nums = FigNums();
            ComboBox[] combos = FigCombos();
            // Figure i fills nums[4i] to nums[4i+3]; for example i = 2 fills indices 8 to 11, the
            // life boxes.
            for (int i = 0; i < combos.Length; i++)
            {
                STAGE_FIG* fig = Module1.StageFig(st, i);
                for (int k = 0; k < 4; k++)
                {
                    // Treats w, h, x, y as four consecutive ints starting at w.
                    Module1.SetClamped(nums[i * 4 + k], (&fig->w)[k]);
                }
                TexSetItems(combos[i], files, std.basic_string.Get(&fig->tex));
            }
            this.chkFigSample.Checked = st->fig_sample != 0;
            this.txtAboutPng.Text = "(*1) ステージのフォルダにあるpngファイル\r\n" + Module1.StageDir(st);
            // Shows the side selected by the current tabRobo, including its goal tabs for a robot
            // side.
            this.TabRoboView(tabRobo);
            // Cleared after every control is filled, so loading does not count as an edit.
            IsDataChanged = false;
            this.EnableEvent();
        }

        private unsafe void FormStage_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Yes saves through the button's own path; OpenFlg is reset whether or not the save
            // happened or succeeded.
            if (IsDataChanged && Module1.MsgYesNo("ステージ情報が変更されています。保存しますか？") == DialogResult.Yes)
            {
                this.btnSave_Click(null, null);
            }
            OpenFlg = 0;
        }

        private unsafe void btnSave_Click(object sender, EventArgs e)
        {
            // Without a stage folder there is nowhere to save, so the save is refused.
            if (Module1.StageDir(Stage).Length == 0)
            {
                Module1.MsgError("ステージが開かれていません。");
                return;
            }
            // The stage type is copied from its combo at save time.
            Stage->type = this.comboStageType.SelectedIndex;
            if (!Module1.SaveStage(Stage))
            {
                Module1.MsgError("ステージを保存できません: " + Module1.StageDir(Stage));
                return;
            }
            // Cleared only after a successful save, so a failed save keeps the changes flagged and
            // closing asks again.
            IsDataChanged = false;
        }

        private unsafe void btnAreaAdd_Click(object sender, EventArgs e)
        {
            // Adds to the goals of the side on the current tab.
            STAGE_ROBOT_DATA* rd = StageDat + tabRobo;
            Module1.AddGoal(rd, tabRobo);
            IsDataChanged = true;
            this.DisableEvent();
            // Events are off while the tabs are rebuilt, and the new area, which is the last, is
            // selected.
            this.GoalTabsReset((int)rd->goals.size() - 1);
            this.EnableEvent();
        }

        private unsafe void btnAreaDel_Click(object sender, EventArgs e)
        {
            int i = this.tabGoal0.SelectedIndex;
            if (i < 0)
            {
                return;
            }
            Module1.DeleteGoal(StageDat + tabRobo, i);
            IsDataChanged = true;
            this.DisableEvent();
            // Keeping the index selects the area that moved up into it, or the last one when the
            // removed area was last.
            this.GoalTabsReset(i);
            this.EnableEvent();
        }

        /// <summary>One goal tab an area of the robot shown; the tab select (or the last) shows its area.</summary>
        private unsafe void GoalTabsReset(int select)
        {
            this.tabGoal0.TabPages.Clear();
            for (int i = 0; i < (int)(StageDat + tabRobo)->goals.size(); i++)
            {
                this.tabGoal0.TabPages.Add("エリア" + (i + 1));
            }
            if (this.tabGoal0.TabPages.Count >= 1)
            {
                // Clamps into range: select 5 with 3 tabs gives 2, and -1 gives 0. With no tabs
                // nothing is selected and the area controls keep their previous values.
                this.tabGoal0.SelectedIndex = Math.Min(Math.Max(select, 0), this.tabGoal0.TabPages.Count - 1);
                this.tabGoal0_AreaView();
            }
        }

        private unsafe void tabGoal0_AreaView()
        {
            GOAL_AREA* g = CurGoal();
            // A control has only one parent, so adding the shared panel moves it out of the tab
            // that held it before.
            this.tabGoal0.SelectedTab.Controls.Add(this.panelGoal0);
            // The target is set before comboTarget0_SetItems runs. The stored body index is
            // applied only when it fits the combo's items; otherwise the combo keeps its current
            // selection.
            this.comboTarget0.SelectedIndex = g->target;
            this.comboTarget0_SetItems(tabRobo, this.tabGoal0.SelectedIndex);
            if (g->body < this.comboBody0.Items.Count)
            {
                this.comboBody0.SelectedIndex = g->body;
            }
            NumericUpDown[] nums = GoalNums();
            for (int k = 0; k < nums.Length; k++)
            {
                // Loads the fourteen doubles from cx in GoalNums order.
                Module1.SetClamped(nums[k], (&g->cx)[k]);
            }
            this.rdGoalOn0.Checked = g->goal != 0;
            this.rdGoalOff0.Checked = g->goal == 0;
            this.chkObjView.Checked = g->frame != 0;
        }

        /// <summary>Shows robot 1 (0), robot 2 (1) or the stage (2) in the shared groups.</summary>
        private unsafe void TabRoboView(int robo)
        {
            STAGE_ROBOT_DATA* rd = StageDat + robo;
            NumericUpDown[] nums = PosRotNums();
            for (int k = 0; k < nums.Length; k++)
            {
                // Loads the six doubles from posrot.x in PosRotNums order.
                Module1.SetClamped(nums[k], (&rd->posrot.x)[k]);
            }
            Module1.SetClamped(numHP, rd->hp);
            this.chkGroundShadow.Checked = rd->shadow != 0;
            this.rdAlignCenter.Checked = rd->align == 0;
            this.rdAlignBase.Checked = rd->align != 0;
            // The check shows whether a robot occupies this side's game slot.
            this.chkLoadRobot0.Checked = Module1.GetRobot(OdeSim, Module1.GameSlot(OdeSim, robo)) != null;
            // Only the two robot sides (0 and 1) have goal tabs to refresh.
            if (robo < 2)
            {
                this.GoalTabsReset(0);
            }
        }

        /// <summary>Writes the body chosen into the goal area shown.</summary>
        private unsafe void comboBody0_SetItems()
        {
            GOAL_AREA* g = CurGoal();
            if (g != null && this.comboBody0.SelectedIndex >= 0)
            {
                g->body = this.comboBody0.SelectedIndex;
            }
        }

        /// <summary>テスト表示: opens the robot being designed as robot which of the stage, at its initial pose.</summary>
        private unsafe void OpenTestRobot(int which)
        {
            ROBOT* sel = OdeSim->selectrobot;
            // error collects the message to show; it stays null on success.
            string error = sel == null ? "ロボットが開かれていません。" : null;
            if (error == null)
            {
                // Opens the robot being designed, by its name, into game slot which.
                ROBOT* robo = Module1.StageOpenRobot(OdeSim, which, std.basic_string.Get(&sel->name));
                if (robo->error != 0)
                {
                    error = std.basic_string.Get(&robo->message);
                    // On a failed open the message is kept first, and then the slot is closed so
                    // that no failed robot stays loaded.
                    Module1.CloseRobot(Module1.GameSlot(OdeSim, which));
                }
            }
            if (error != null)
            {
                Module1.MsgError(error);
                // Unchecked with events off, so that the check box's handler does not run again.
                this.DisableEvent();
                this.chkLoadRobot0.Checked = false;
                this.EnableEvent();
            }
        }

        private void OpenRobotExec0()
        {
            this.OpenTestRobot(0);
        }

        private void OpenRobotExec1()
        {
            this.OpenTestRobot(1);
        }

        /// <summary>Writes a position or rotation box into the tab's initial pose; a robot shown for test moves there.</summary>
        private unsafe void PosRotValue(NumericUpDown num)
        {
            (&(StageDat + tabRobo)->posrot.x)[Array.IndexOf(PosRotNums(), num)] = (double)num.Value;
            // The box's position in PosRotNums chose the double just written: numRobo0_RY is index
            // 4, the fifth double from posrot.x. num must be one of those six boxes.
            IsDataChanged = true;
            this.TestRobotPlace();
        }

        /// <summary>A robot shown for test on the tab moves to where the stage now places it.</summary>
        private unsafe void TestRobotPlace()
        {
            // Only robot sides 0 and 1, and only when a robot is loaded in that side's slot.
            if (tabRobo < 2 && Module1.GetRobot(OdeSim, Module1.GameSlot(OdeSim, tabRobo)) != null)
            {
                Module1.StagePlaceRobot(OdeSim, Module1.GameSlot(OdeSim, tabRobo), tabRobo);
            }
        }

        private unsafe void GoalValue(NumericUpDown num)
        {
            // With no area shown, the edit is dropped.
            GOAL_AREA* g = CurGoal();
            if (g != null)
            {
                (&g->cx)[Array.IndexOf(GoalNums(), num)] = (double)num.Value;
                // The box's position in GoalNums chose the double; for example numGoalGrpOnA0 is
                // index 9, the tenth double from cx.
                IsDataChanged = true;
            }
        }

        private unsafe void FigValue(NumericUpDown num)
        {
            // For example numStr1H is index 21, which is figure 5, field 1 (h). The cast to int
            // truncates, so 12.7 is stored as 12.
            int i = Array.IndexOf(FigNums(), num);
            (&Module1.StageFig(Stage, i / 4)->w)[i % 4] = (int)num.Value;
            IsDataChanged = true;
        }

        private unsafe void FigTex(ComboBox combo)
        {
            // The combo's index in FigCombos is the figure whose texture it sets.
            std.basic_string.Set(&Module1.StageFig(Stage, Array.IndexOf(FigCombos(), combo))->tex, TexName(combo));
            IsDataChanged = true;
        }

        private unsafe void comboTarget0_SelectedIndexChanged(object sender, EventArgs e)
        {
            GOAL_AREA* g = CurGoal();
            if (g != null)
            {
                // The target is written first, then the body list is rebuilt, then the body is
                // stored; Max stores 0 when the rebuilt list has nothing selected.
                g->target = this.comboTarget0.SelectedIndex;
                IsDataChanged = true;
                this.comboTarget0_SetItems(tabRobo, this.tabGoal0.SelectedIndex);
                g->body = Math.Max(this.comboBody0.SelectedIndex, 0);
            }
        }

        private unsafe void rdGoalOn0_CheckedChanged(object sender, EventArgs e)
        {
            GOAL_AREA* g = CurGoal();
            // A switch raises CheckedChanged on both radios, and only the one now checked writes
            // goal.
            if (g != null && this.rdGoalOn0.Checked)
            {
                g->goal = 1;
            }
        }

        private unsafe void rdGoalOff0_CheckedChanged(object sender, EventArgs e)
        {
            GOAL_AREA* g = CurGoal();
            if (g != null && this.rdGoalOff0.Checked)
            {
                g->goal = 0;
            }
        }

        private unsafe void chkObjView_CheckedChanged(object sender, EventArgs e)
        {
            GOAL_AREA* g = CurGoal();
            if (g != null)
            {
                // Writes 1 or 0 into frame for the area shown.
                g->frame = this.chkObjView.Checked ? 1 : 0;
            }
        }

        private unsafe void chkFigSample_CheckedChanged(object sender, EventArgs e)
        {
            Stage->fig_sample = this.chkFigSample.Checked ? 1 : 0;
        }

        private unsafe void chkGroundShadow_CheckedChanged(object sender, EventArgs e)
        {
            (StageDat + tabRobo)->shadow = this.chkGroundShadow.Checked ? 1 : 0;
            IsDataChanged = true;
        }

        private unsafe void rdAlignCenter_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdAlignCenter.Checked)
            {
                (StageDat + tabRobo)->align = 0;
                IsDataChanged = true;
                this.TestRobotPlace();
            }
        }

        private unsafe void rdAlignBase_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdAlignBase.Checked)
            {
                (StageDat + tabRobo)->align = 1;
                IsDataChanged = true;
                this.TestRobotPlace();
            }
        }

        private unsafe void numHP_ValueChanged(object sender, EventArgs e)
        {
            (StageDat + tabRobo)->hp = (int)this.numHP.Value;
            IsDataChanged = true;
        }

        private unsafe void comboGroundEna_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 means the ground is on, the inverse of the index, matching Load.
            Stage->ground = this.comboGroundEna.SelectedIndex == 0 ? 1 : 0;
            IsDataChanged = true;
            this.comboGroundEna_ViewReset();
        }

        private unsafe void comboGroundView_SelectedIndexChanged(object sender, EventArgs e)
        {
            Stage->ground_view = this.comboGroundView.SelectedIndex;
            IsDataChanged = true;
            this.comboGroundView_ViewReset();
        }

        private unsafe void comboGroundTex_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The no-texture entry writes "" into ground_tex.
            std.basic_string.Set(&Stage->ground_tex, TexName(comboGroundTex));
            IsDataChanged = true;
        }

        private unsafe void comboRingOut_SelectedIndexChanged(object sender, EventArgs e)
        {
            Stage->ring_out = this.comboRingOut.SelectedIndex;
            IsDataChanged = true;
        }

        private unsafe void comCamera_SelectedIndexChanged(object sender, EventArgs e)
        {
            Stage->camera = this.comCamera.SelectedIndex;
            IsDataChanged = true;
        }

        private unsafe void numTimeLimit_ValueChanged(object sender, EventArgs e)
        {
            Stage->time_limit = (int)this.numTimeLimit.Value;
            IsDataChanged = true;
        }

        private unsafe void numBattleRounds_ValueChanged(object sender, EventArgs e)
        {
            Stage->rounds = (int)this.numBattleRounds.Value;
            IsDataChanged = true;
        }

        private unsafe void numGravity_ValueChanged(object sender, EventArgs e)
        {
            Stage->gravity = (double)this.numGravity.Value;
            IsDataChanged = true;
        }

        private unsafe void numRotationFric_ValueChanged(object sender, EventArgs e)
        {
            Stage->rotation_fric = (double)this.numRotationFric.Value;
            IsDataChanged = true;
        }

        private unsafe void BackValue()
        {
            // All three color components are written on a change to any one of them.
            Stage->back_r = (double)this.numBackR.Value;
            Stage->back_g = (double)this.numBackG.Value;
            Stage->back_b = (double)this.numBackB.Value;
            IsDataChanged = true;
        }

        /// <summary>Friction and restitution into a contact of the stage, as bounce contact.</summary>
        private unsafe void ContactValue(int contact, NumericUpDown fric, NumericUpDown e)
        {
            // The stage keeps the contact record's address in an int field, which is cast back to
            // the record here.
            CONTACT_DATA* c = (CONTACT_DATA*)contact;
            // Always written as bounce contact, keeping the record's existing bounce_vel; both
            // boxes are read, so friction and restitution are always written as a pair.
            Module1.SetContactBounceParams(c, (double)fric.Value, (double)e.Value, c->bounce_vel);
            IsDataChanged = true;
        }

        private unsafe void numAllFric_ValueChanged(object sender, EventArgs e)
        {
            // The friction and restitution handlers of a contact both pass the same pair of boxes.
            this.ContactValue(Stage->contact_all, numAllFric, numAllE);
        }

        private unsafe void numAllE_ValueChanged(object sender, EventArgs e)
        {
            this.ContactValue(Stage->contact_all, numAllFric, numAllE);
        }

        private unsafe void numGroundFric_ValueChanged(object sender, EventArgs e)
        {
            this.ContactValue(Stage->contact_ground, numGroundFric, numGroundE);
        }

        private unsafe void numGroundE_ValueChanged(object sender, EventArgs e)
        {
            this.ContactValue(Stage->contact_ground, numGroundFric, numGroundE);
        }

        private void numBackR_ValueChanged(object sender, EventArgs e)
        {
            this.BackValue();
        }

        private void numBackG_ValueChanged(object sender, EventArgs e)
        {
            this.BackValue();
        }

        private void numBackB_ValueChanged(object sender, EventArgs e)
        {
            this.BackValue();
        }

        /// <summary>
        /// Each position and rotation handler passes its own box, and PosRotValue finds the field
        /// from that box's index in PosRotNums.
        /// </summary>
        private void numX_ValueChanged(object sender, EventArgs e)
        {
            this.PosRotValue(numRobo0_X);
        }

        private void numY_ValueChanged(object sender, EventArgs e)
        {
            this.PosRotValue(numRobo0_Y);
        }

        private void numZ_ValueChanged(object sender, EventArgs e)
        {
            this.PosRotValue(numRobo0_Z);
        }

        private void numRobo0_RX_ValueChanged(object sender, EventArgs e)
        {
            this.PosRotValue(numRobo0_RX);
        }

        private void numRobo0_RY_ValueChanged(object sender, EventArgs e)
        {
            this.PosRotValue(numRobo0_RY);
        }

        private void numRobo0_RZ_ValueChanged(object sender, EventArgs e)
        {
            this.PosRotValue(numRobo0_RZ);
        }

        /// <summary>
        /// Each goal handler passes its own box, and GoalValue finds the field from that box's
        /// index in GoalNums.
        /// </summary>
        private void numAreaCentX0_ValueChanged(object sender, EventArgs e)
        {
            this.GoalValue(numAreaCentX0);
        }

        private void numAreaCentY0_ValueChanged(object sender, EventArgs e)
        {
            this.GoalValue(numAreaCentY0);
        }

        private void numAreaCentZ0_ValueChanged(object sender, EventArgs e)
        {
            this.GoalValue(numAreaCentZ0);
        }

        private void numAreaSizeX0_ValueChanged(object sender, EventArgs e)
        {
            this.GoalValue(numAreaSizeX0);
        }

        private void numAreaSizeY0_ValueChanged(object sender, EventArgs e)
        {
            this.GoalValue(numAreaSizeY0);
        }

        private void numAreaSizeZ0_ValueChanged(object sender, EventArgs e)
        {
            this.GoalValue(numAreaSizeZ0);
        }

        private void numGoalGrpOnR0_ValueChanged(object sender, EventArgs e)
        {
            this.GoalValue(numGoalGrpOnR0);
        }

        private void numGoalGrpOnG0_ValueChanged(object sender, EventArgs e)
        {
            this.GoalValue(numGoalGrpOnG0);
        }

        private void numGoalGrpOnB0_ValueChanged(object sender, EventArgs e)
        {
            this.GoalValue(numGoalGrpOnB0);
        }

        private void numGoalGrpOnA0_ValueChanged(object sender, EventArgs e)
        {
            this.GoalValue(numGoalGrpOnA0);
        }

        private void numGoalGrpOffR0_ValueChanged(object sender, EventArgs e)
        {
            this.GoalValue(numGoalGrpOffR0);
        }

        private void numGoalGrpOffG0_ValueChanged(object sender, EventArgs e)
        {
            this.GoalValue(numGoalGrpOffG0);
        }

        private void numGoalGrpOffB0_ValueChanged(object sender, EventArgs e)
        {
            this.GoalValue(numGoalGrpOffB0);
        }

        private void numGoalGrpOffA0_ValueChanged(object sender, EventArgs e)
        {
            this.GoalValue(numGoalGrpOffA0);
        }

        /// <summary>
        /// Each figure handler passes its own box, and FigValue finds the figure and field from
        /// that box's index in FigNums.
        /// </summary>
        private void numWakuW_ValueChanged(object sender, EventArgs e)
        {
            this.FigValue(numWakuW);
        }

        private void numWakuH_ValueChanged(object sender, EventArgs e)
        {
            this.FigValue(numWakuH);
        }

        private void numWakuX_ValueChanged(object sender, EventArgs e)
        {
            this.FigValue(numWakuX);
        }

        private void numWakuY_ValueChanged(object sender, EventArgs e)
        {
            this.FigValue(numWakuY);
        }

        private void numFigTimW_ValueChanged(object sender, EventArgs e)
        {
            this.FigValue(numFigTimW);
        }

        private void numFigTimH_ValueChanged(object sender, EventArgs e)
        {
            this.FigValue(numFigTimH);
        }

        private void numFigTimX_ValueChanged(object sender, EventArgs e)
        {
            this.FigValue(numFigTimX);
        }

        private void numFigTimY_ValueChanged(object sender, EventArgs e)
        {
            this.FigValue(numFigTimY);
        }

        private void numLifeW_ValueChanged(object sender, EventArgs e)
        {
            this.FigValue(numLifeW);
        }

        private void numLifeH_ValueChanged(object sender, EventArgs e)
        {
            this.FigValue(numLifeH);
        }

        private void numLifeX_ValueChanged(object sender, EventArgs e)
        {
            this.FigValue(numLifeX);
        }

        private void numLifeY_ValueChanged(object sender, EventArgs e)
        {
            this.FigValue(numLifeY);
        }

        private void numDownW_ValueChanged(object sender, EventArgs e)
        {
            this.FigValue(numDownW);
        }

        private void numDownH_ValueChanged(object sender, EventArgs e)
        {
            this.FigValue(numDownH);
        }

        private void numDownX_ValueChanged(object sender, EventArgs e)
        {
            this.FigValue(numDownX);
        }

        private void numDownY_ValueChanged(object sender, EventArgs e)
        {
            this.FigValue(numDownY);
        }

        private void numStrW_ValueChanged(object sender, EventArgs e)
        {
            this.FigValue(numStrW);
        }

        private void numStrH_ValueChanged(object sender, EventArgs e)
        {
            this.FigValue(numStrH);
        }

        private void numStrX_ValueChanged(object sender, EventArgs e)
        {
            this.FigValue(numStrX);
        }

        private void numStrY_ValueChanged(object sender, EventArgs e)
        {
            this.FigValue(numStrY);
        }

        private void numStr1W_ValueChanged(object sender, EventArgs e)
        {
            this.FigValue(numStr1W);
        }

        private void numStr1H_ValueChanged(object sender, EventArgs e)
        {
            this.FigValue(numStr1H);
        }

        private void numStr1X_ValueChanged(object sender, EventArgs e)
        {
            this.FigValue(numStr1X);
        }

        private void numStr1Y_ValueChanged(object sender, EventArgs e)
        {
            this.FigValue(numStr1Y);
        }

        private void numStr2W_ValueChanged(object sender, EventArgs e)
        {
            this.FigValue(numStr2W);
        }

        private void numStr2H_ValueChanged(object sender, EventArgs e)
        {
            this.FigValue(numStr2H);
        }

        private void numStr2X_ValueChanged(object sender, EventArgs e)
        {
            this.FigValue(numStr2X);
        }

        private void numStr2Y_ValueChanged(object sender, EventArgs e)
        {
            this.FigValue(numStr2Y);
        }

        private void numStr3W_ValueChanged(object sender, EventArgs e)
        {
            this.FigValue(numStr3W);
        }

        private void numStr3H_ValueChanged(object sender, EventArgs e)
        {
            this.FigValue(numStr3H);
        }

        private void numStr3X_ValueChanged(object sender, EventArgs e)
        {
            this.FigValue(numStr3X);
        }

        private void numStr3Y_ValueChanged(object sender, EventArgs e)
        {
            this.FigValue(numStr3Y);
        }

        /// <summary>
        /// Each texture handler passes its own combo, and FigTex finds the figure from that combo's
        /// index in FigCombos.
        /// </summary>
        private void comFigWakuTex_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.FigTex(comFigWakuTex);
        }

        private void comFigTimTex_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.FigTex(comFigTimTex);
        }

        private void comFigBarTex_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.FigTex(comFigBarTex);
        }

        private void comFigDownTex_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.FigTex(comFigDownTex);
        }

        private void comFigCenter1_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.FigTex(comFigCenter1);
        }

        private void comFigSub1_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.FigTex(comFigSub1);
        }

        private void comFigSub2_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.FigTex(comFigSub2);
        }

        private void comFigSub3_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.FigTex(comFigSub3);
        }
    }
}
