/*
 * Event handlers of the robot editor. Each control edit writes straight into the native BODY_PARAM
 * or POLY_FILE of Robo through a pointer, sets IsDataChanged and posts a reload request into
 * OdeSim->Reload for the tick to act on. Body edits go through EditBody, which looks up the
 * selected body by BodyID, applies one field write, then runs BodyPrepare and MasAndHeight.
 * Polygon edits go through PolyChanged, which copies every polygon control back at once. The
 * reverse direction, filling controls from the data (InitView, BodyAreaSet, tabAreaSet1,
 * tabAreaSet2), runs between DisableEvent and EnableEvent, so that setting a control does not fire
 * its handler and write the value back.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace LANDARIX
{
    public partial class FormRobotEdit
    {
        /// <summary>
        /// Lets each body handler pass a single field write as a lambda to EditBody, which supplies
        /// the selected body's pointer.
        /// </summary>
        private unsafe delegate void BodyEdit(BODY_PARAM* b);

        /// <summary>
        /// Extensions allowed in the common texture list. Each file's extension is lower-cased
        /// before the test, so ".PNG" also matches.
        /// </summary>
        private static readonly string[] TextureExt = { ".bmp", ".png", ".jpg" };

        private unsafe void FormRobotEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Asks only when there are unsaved edits and the robot loaded without error. The close
            // goes ahead whatever the answer, and also when the save fails.
            if (IsDataChanged && Robo != null && Robo->error == 0)
            {
                if (Module1.MsgYesNo("ロボットデータが変更されています。保存しますか？") == DialogResult.Yes)
                {
                    btnSave_Click(sender, e);
                }
            }
            // Cleared on every close, whether the data was saved, declined or failed to save.
            OpenFlg = 0;
        }

        private void FormRobotEdit_Load(object sender, EventArgs e)
        {
            // An empty array, so that Array.IndexOf in rdJ_CheckedChanged has something to search
            // before InitView builds the buttons.
            rdJ = new RadioButton[0];
            hidePanel.Location = new Point(0, 0);
            hidePanel.BringToFront();
            // The item order must match POLY_FILE.POLY_TYPE, because tabAreaSet1 sets
            // SelectedIndex from (int)p->type and PolyFileListSet compares the index with
            // (int)POLY_TYPE.STL.
            comboPolyType.Items.AddRange(new object[] { "X", "STL" });
            ResetView();
        }

        /// <summary>The selected body, null when none.</summary>
        private unsafe BODY_PARAM* Body()
        {
            // BodyID is -1 when the robot has no bodies. An id left over from a larger robot also
            // fails the size test, so "no body" always shows up as null and callers only need the
            // null check.
            if (Robo == null || BodyID < 0 || BodyID >= (int)Robo->bodies.size())
            {
                return null;
            }
            return Module1.GetBody(Robo, BodyID);
        }

        /// <summary>
        /// The polygon of the selected tab, null when none. Each tab keeps its polygon, because
        /// ポリゴン削除 removes the tab at once and the polygon only at the next tick.
        /// </summary>
        private unsafe POLY_FILE* Poly()
        {
            // A polygon needs a selected body as well as a selected tab.
            if (Body() == null || tabControl1.SelectedTab == null)
            {
                return null;
            }
            // The Tag holds the pointer as an int, stored there by PolyTabAdd, and is cast back
            // here.
            return (POLY_FILE*)(int)tabControl1.SelectedTab.Tag;
        }

        private unsafe void PolyTabAdd(POLY_FILE* p)
        {
            // Tabs are titled by their 1-based position when added; for example, the third tab is
            // "3".
            TabPage page = new TabPage((tabControl1.TabCount + 1).ToString());
            page.Tag = (int)p;
            tabControl1.TabPages.Add(page);
        }

        private static double MmToMetres(NumericUpDown num)
        {
            // Divides the box value by 1000. For example, 250 mm becomes 0.25 m, and numMass uses
            // the same helper, so 1500 g becomes 1.5.
            return (double)num.Value / 1000.0;
        }

        private unsafe void PostReload(int request)
        {
            // Only records the request. A second call before the tick reads it overwrites request,
            // ID1 and ID2 with the newer values.
            ODE_RELOAD* reload = this.OdeSim->Reload;
            reload->request = request;
            reload->ID1 = BodyID;
            reload->ID2 = PFileID;
        }

        /// <summary>Writes one field of the selected body and asks the tick to reload it.</summary>
        private unsafe void EditBody(BodyEdit edit)
        {
            BODY_PARAM* b = Body();
            if (b == null)
            {
                return;
            }
            // The field is written before BodyPrepare runs, so BodyPrepare sees the new value.
            // MasAndHeight runs last, after the reload request has been posted.
            edit(b);
            Module1.BodyPrepare(b);
            IsDataChanged = true;
            PostReload(Module1.RELOAD_BODY);
            MasAndHeight();
        }

        /// <summary>Writes the polygon fields and asks the tick to reload the body.</summary>
        private unsafe void PolyChanged()
        {
            if (Poly() == null)
            {
                return;
            }
            // Every polygon field is rewritten from the controls, not just the one that changed.
            // This relies on tabAreaSet1 having filled the controls from the selected polygon.
            IsDataChanged = true;
            OdePolygonReUseNumUpDonwData();
            PostReload(Module1.RELOAD_BODY);
        }

        private unsafe void btnCopyInfo_Click(object sender, EventArgs e)
        {
            BODY_PARAM* b = Body();
            if (b == null)
            {
                return;
            }
            // The values go into form fields, so they stay after another body is selected and can
            // be pasted there. Alpha, position, angles, align, phys, joint and parent are not
            // copied.
            BodySizeX = b->size_x;
            BodySizeY = b->size_y;
            BodySizeZ = b->size_z;
            BodySizeR = b->radius;
            BodySizeLen = b->length;
            BodyMass = b->mass;
            JointX = b->joint_x;
            JointY = b->joint_y;
            JointZ = b->joint_z;
            JointDirX = b->axis_x;
            JointDirY = b->axis_y;
            JointDirZ = b->axis_z;
            BodyColorR = b->col_r;
            BodyColorG = b->col_g;
            BodyColorB = b->col_b;
            BodyType = b->type;
            IsBodyCopied = true;
        }

        private unsafe void btnPasteInfo_Click(object sender, EventArgs e)
        {
            // Pasting does nothing until a body has been copied.
            if (!IsBodyCopied)
            {
                return;
            }
            // The whole paste is one EditBody call, so BodyPrepare and the reload run once for all
            // sixteen fields.
            EditBody(b =>
            {
                b->size_x = BodySizeX;
                b->size_y = BodySizeY;
                b->size_z = BodySizeZ;
                b->radius = BodySizeR;
                b->length = BodySizeLen;
                b->mass = BodyMass;
                b->joint_x = JointX;
                b->joint_y = JointY;
                b->joint_z = JointZ;
                b->axis_x = JointDirX;
                b->axis_y = JointDirY;
                b->axis_z = JointDirZ;
                b->col_r = BodyColorR;
                b->col_g = BodyColorG;
                b->col_b = BodyColorB;
                b->type = BodyType;
            });
            // With events off, BodyAreaSet shows the pasted values without each control's handler
            // writing them back.
            DisableEvent();
            BodyAreaSet();
            EnableEvent();
        }

        private unsafe void btnPolyAdd_Click(object sender, EventArgs e)
        {
            BODY_PARAM* b = Body();
            if (b == null)
            {
                return;
            }
            IsDataChanged = true;
            // The new polygon starts with an empty file name. Its pointer becomes the new tab's
            // Tag.
            POLY_FILE* p = Module1.AddPoly(Robo, b, "");
            DisableEvent();
            PolyTabAdd(p);
            // The new tab is selected while events are off. tabAreaSet1 and tabAreaSet2 then move
            // the polygon controls onto it and fill them.
            tabControl1.SelectedIndex = tabControl1.TabCount - 1;
            btnPolyDel.Enabled = true;
            tabAreaSet1();
            tabAreaSet2();
            EnableEvent();
            // The reload is posted only after the tab and its controls are set up.
            PostReload(Module1.RELOAD_BODY);
        }

        private unsafe void btnPolyCopy_Click(object sender, EventArgs e)
        {
            POLY_FILE* p = Poly();
            if (p == null)
            {
                return;
            }
            // The file name is read out of the native string, so the paste can give it to
            // PolySetFile.
            PolyName = std.basic_string.Get(&p->file);
            PolyType = p->type;
            PolyFileID = comboPolyFile.SelectedIndex;
            PolyColR = p->col_r;
            PolyColG = p->col_g;
            PolyColB = p->col_b;
            PolyPosX = p->pos_x;
            PolyPosY = p->pos_y;
            PolyPosZ = p->pos_z;
            PolyRotX = p->rot_x;
            PolyRotY = p->rot_y;
            PolyRotZ = p->rot_z;
            PolyZoomX = p->zoom_x;
            PolyZoomY = p->zoom_y;
            PolyZoomZ = p->zoom_z;
            IsPolygonCopied = true;
        }

        private unsafe void btnPolyPaste_Click(object sender, EventArgs e)
        {
            POLY_FILE* p = Poly();
            if (!IsPolygonCopied || p == null)
            {
                return;
            }
            IsDataChanged = true;
            // The file is set first through PolySetFile; then the copied fields are written, and
            // the rotation goes through the same degrees-to-radians call that
            // OdePolygonReUseNumUpDonwData uses.
            Module1.PolySetFile(Robo, p, PolyName);
            p->col_r = PolyColR;
            p->col_g = PolyColG;
            p->col_b = PolyColB;
            p->pos_x = PolyPosX;
            p->pos_y = PolyPosY;
            p->pos_z = PolyPosZ;
            p->rot_x = PolyRotX;
            p->rot_y = PolyRotY;
            p->rot_z = PolyRotZ;
            p->zoom_x = PolyZoomX;
            p->zoom_y = PolyZoomY;
            p->zoom_z = PolyZoomZ;
            Module1.ConvertPolyFileDegreesToRadians(p);
            DisableEvent();
            tabAreaSet1();
            tabAreaSet2();
            EnableEvent();
            PostReload(Module1.RELOAD_BODY);
        }

        private unsafe void btnSave_Click(object sender, EventArgs e)
        {
            // Nothing is saved when no robot is loaded or the robot loaded with an error.
            if (Robo == null || Robo->error != 0)
            {
                return;
            }
            // IsDataChanged is cleared only on success, so after a failed save the close prompt
            // still asks.
            if (Module1.SaveRobot(Robo))
            {
                IsDataChanged = false;
            }
            else
            {
                Module1.MsgError("ロボットファイルを保存できません。");
            }
        }

        /// <summary>データフォルダを開く: the robot folder in the desktop's file manager.</summary>
        private unsafe void button1_Click(object sender, EventArgs e)
        {
            if (Robo == null)
            {
                return;
            }
            // Only the three listed exception types are turned into a message; any other exception
            // propagates.
            try
            {
                // Process.Start is given the robot's folder path.
                Process.Start(Module1.RobotDir(Robo));
            }
            catch (Exception ex) when (ex is Win32Exception || ex is FileNotFoundException || ex is InvalidOperationException)
            {
                Module1.MsgError("データフォルダを開けません: " + ex.Message);
            }
        }

        private void chkCG_CheckedChanged(object sender, EventArgs e)
        {
            PolyChanged();
        }

        private void chkPolyInvis_CheckedChanged(object sender, EventArgs e)
        {
            PolyChanged();
        }

        private unsafe void comboBodyAlign_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The alignment is stored as the combo's index.
            EditBody(b => b->align = comboBodyAlign.SelectedIndex);
        }

        private unsafe void comboBodyType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The type is written first; SizeBoxesSet then enables the size boxes that the new
            // type uses.
            EditBody(b => b->type = comboBodyType.SelectedIndex);
            SizeBoxesSet(comboBodyType.SelectedIndex);
        }

        private unsafe void comboCommonTex_SelectedIndexChanged(object sender, EventArgs e)
        {
            IsDataChanged = true;
            // Index 0 is "なし", so it stores -1. The first texture file (index 1) stores 0.
            Robo->commonTex = comboCommonTex.SelectedIndex - 1;
            PostReload(Module1.RELOAD_ROBOT);
        }

        private unsafe void comboFootL_SelectedIndexChanged(object sender, EventArgs e)
        {
            IsDataChanged = true;
            // The foot lists hold body numbers in order, so the index is the body number.
            Robo->footL = comboFootL.SelectedIndex;
            PostReload(Module1.RELOAD_ROBOT);
        }

        private unsafe void comboFootR_SelectedIndexChanged(object sender, EventArgs e)
        {
            IsDataChanged = true;
            Robo->footR = comboFootR.SelectedIndex;
            PostReload(Module1.RELOAD_ROBOT);
        }

        private unsafe void comboJointType_SelectedIndexChanged(object sender, EventArgs e)
        {
            EditBody(b => b->joint = comboJointType.SelectedIndex);
        }

        /// <summary>The parent list of body i holds -1 (none) and the bodies before it.</summary>
        private unsafe void comboParent_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 stores -1 (no parent) and index k stores body k-1. For body 3 the list shows
            // -1, 0, 1, 2.
            EditBody(b => b->parent = comboParent.SelectedIndex - 1);
        }

        private unsafe void comboPhysType_SelectedIndexChanged(object sender, EventArgs e)
        {
            EditBody(b => b->phys = comboPhysType.SelectedIndex);
        }

        /// <summary>Lists the files of the chosen type; the polygon changes when one is chosen.</summary>
        private unsafe void comboPolyType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A type change only relists the files. If the polygon's file has the other type,
            // nothing in the new list is selected.
            POLY_FILE* p = Poly();
            if (p == null)
            {
                return;
            }
            DisableEvent();
            PolyFileListSet(p);
            EnableEvent();
        }

        private unsafe void numBodyColA_ValueChanged(object sender, EventArgs e)
        {
            // Colour components are stored as float without scaling.
            EditBody(b => b->col_a = (float)numBodyColA.Value);
        }

        private unsafe void numBodyColB_ValueChanged(object sender, EventArgs e)
        {
            EditBody(b => b->col_b = (float)numBodyColB.Value);
        }

        private unsafe void numBodyColG_ValueChanged(object sender, EventArgs e)
        {
            EditBody(b => b->col_g = (float)numBodyColG.Value);
        }

        private unsafe void numBodyColR_ValueChanged(object sender, EventArgs e)
        {
            EditBody(b => b->col_r = (float)numBodyColR.Value);
        }

        private unsafe void numBodyDegX_ValueChanged(object sender, EventArgs e)
        {
            // Angles are stored as shown, with no millimetre scaling.
            EditBody(b => b->deg_x = (double)numBodyDegX.Value);
        }

        private unsafe void numBodyDegY_ValueChanged(object sender, EventArgs e)
        {
            EditBody(b => b->deg_y = (double)numBodyDegY.Value);
        }

        private unsafe void numBodyDegZ_ValueChanged(object sender, EventArgs e)
        {
            EditBody(b => b->deg_z = (double)numBodyDegZ.Value);
        }

        private unsafe void numBodyPosX_ValueChanged(object sender, EventArgs e)
        {
            // Positions are shown in millimetres and stored in metres.
            EditBody(b => b->pos_x = MmToMetres(numBodyPosX));
        }

        private unsafe void numBodyPosY_ValueChanged(object sender, EventArgs e)
        {
            EditBody(b => b->pos_y = MmToMetres(numBodyPosY));
        }

        private unsafe void numBodyPosZ_ValueChanged(object sender, EventArgs e)
        {
            EditBody(b => b->pos_z = MmToMetres(numBodyPosZ));
        }

        private unsafe void numBodySizeLen_ValueChanged(object sender, EventArgs e)
        {
            EditBody(b => b->length = MmToMetres(numBodySizeLen));
        }

        private unsafe void numBodySizeR_ValueChanged(object sender, EventArgs e)
        {
            EditBody(b => b->radius = MmToMetres(numBodySizeR));
        }

        private unsafe void numBodySizeX_ValueChanged(object sender, EventArgs e)
        {
            EditBody(b => b->size_x = MmToMetres(numBodySizeX));
        }

        private unsafe void numBodySizeY_ValueChanged(object sender, EventArgs e)
        {
            EditBody(b => b->size_y = MmToMetres(numBodySizeY));
        }

        private unsafe void numBodySizeZ_ValueChanged(object sender, EventArgs e)
        {
            EditBody(b => b->size_z = MmToMetres(numBodySizeZ));
        }

        private unsafe void numJointDirX_ValueChanged(object sender, EventArgs e)
        {
            // Axis components are stored as shown, with no scaling.
            EditBody(b => b->axis_x = (double)numJointDirX.Value);
        }

        private unsafe void numJointDirY_ValueChanged(object sender, EventArgs e)
        {
            EditBody(b => b->axis_y = (double)numJointDirY.Value);
        }

        private unsafe void numJointDirZ_ValueChanged(object sender, EventArgs e)
        {
            EditBody(b => b->axis_z = (double)numJointDirZ.Value);
        }

        private unsafe void numJointX_ValueChanged(object sender, EventArgs e)
        {
            EditBody(b => b->joint_x = MmToMetres(numJointX));
        }

        private unsafe void numJointY_ValueChanged(object sender, EventArgs e)
        {
            EditBody(b => b->joint_y = MmToMetres(numJointY));
        }

        private unsafe void numJointZ_ValueChanged(object sender, EventArgs e)
        {
            EditBody(b => b->joint_z = MmToMetres(numJointZ));
        }

        /// <summary>Mass is shown in grams.</summary>
        private unsafe void numMass_ValueChanged(object sender, EventArgs e)
        {
            // The box shows grams and MmToMetres divides by 1000, so 500 g is stored as 0.5.
            EditBody(b => b->mass = MmToMetres(numMass));
        }

        private void numPolyColB_ValueChanged(object sender, EventArgs e)
        {
            PolyChanged();
        }

        private void numPolyColG_ValueChanged(object sender, EventArgs e)
        {
            PolyChanged();
        }

        private void numPolyColR_ValueChanged(object sender, EventArgs e)
        {
            PolyChanged();
        }

        /// <summary>
        /// Each polygon box routes through PolyChanged, which rewrites all polygon fields from the
        /// controls.
        /// </summary>
        private void numPolyPosX_ValueChanged(object sender, EventArgs e)
        {
            PolyChanged();
        }

        private void numPolyPosY_ValueChanged(object sender, EventArgs e)
        {
            PolyChanged();
        }

        private void numPolyPosZ_ValueChanged(object sender, EventArgs e)
        {
            PolyChanged();
        }

        private void numPolyRotX_ValueChanged(object sender, EventArgs e)
        {
            PolyChanged();
        }

        private void numPolyRotY_ValueChanged(object sender, EventArgs e)
        {
            PolyChanged();
        }

        private void numPolyRotZ_ValueChanged(object sender, EventArgs e)
        {
            PolyChanged();
        }

        private void numPolyZoomX_ValueChanged(object sender, EventArgs e)
        {
            PolyChanged();
        }

        private void numPolyZoomY_ValueChanged(object sender, EventArgs e)
        {
            PolyChanged();
        }

        private void numPolyZoomZ_ValueChanged(object sender, EventArgs e)
        {
            PolyChanged();
        }

        /// <summary>Selecting a body fills the tabs with it.</summary>
        private void rdJ_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rd = (RadioButton)sender;
            // Unchecking the previous button also raises this event; only the newly checked button
            // goes on.
            if (!rd.Checked)
            {
                return;
            }
            // InitView creates the buttons in body order, so a button's index in rdJ is its body
            // number.
            BodyID = Array.IndexOf(rdJ, rd);
            DisableEvent();
            BodyAreaSet();
            EnableEvent();
        }

        /// <summary>
        /// Builds the view of Robo: a radio button a body in panel1, the feet, camera and texture
        /// lists, then selects body 0.
        /// </summary>
        private unsafe void InitView()
        {
            DisableEvent();
            // A freshly loaded robot starts with no unsaved changes.
            IsDataChanged = false;
            int n = (int)Robo->bodies.size();
            rdJ = new RadioButton[n];
            comboFootR.Items.Clear();
            comboFootL.Items.Clear();
            comboCamera.Items.Clear();
            for (int i = 0; i < n; i++)
            {
                rdJ[i] = new RadioButton();
                rdJ[i].AutoSize = true;
                // The buttons are stacked 20 pixels apart, starting 3 pixels from the top.
                rdJ[i].Location = new Point(3, 3 + i * 20);
                // Labels read "#" followed by the body number and the body's name, for example "#2
                // arm".
                rdJ[i].Text = "#" + i + " " + std.basic_string.Get(&Module1.GetBody(Robo, i)->name);
                panel1.Controls.Add(rdJ[i]);
                comboFootR.Items.Add(i.ToString());
                comboFootL.Items.Add(i.ToString());
                comboCamera.Items.Add(i.ToString());
            }
            // A stored body number that is not below the body count shows no selection.
            comboFootR.SelectedIndex = Robo->footR < n ? Robo->footR : -1;
            comboFootL.SelectedIndex = Robo->footL < n ? Robo->footL : -1;
            comboCamera.SelectedIndex = Robo->camID < n ? Robo->camID : -1;
            comboCommonTex.Items.Clear();
            comboCommonTex.Items.Add("なし");
            // The texture list is sorted ordinally, so commonTex indexes a stable order of file
            // names.
            comboCommonTex.Items.AddRange(Directory.GetFiles(Module1.RobotDir(Robo))
                .Where(f => TextureExt.Contains(Path.GetExtension(f).ToLowerInvariant()))
                .Select(Path.GetFileName).OrderBy(f => f, StringComparer.Ordinal).ToArray());
            // If commonTex+1 is past the end of the list, the box falls back to "なし". With 3 files
            // and commonTex 4, 5 is not below 4, so index 0 is chosen.
            comboCommonTex.SelectedIndex = Robo->commonTex + 1 < comboCommonTex.Items.Count ? Robo->commonTex + 1 : 0;
            chkRobotFix.Checked = Robo->reserved3 == 1;
            // With no bodies, BodyID is -1 and Body() returns null, so BodyAreaSet does nothing.
            BodyID = n > 0 ? 0 : -1;
            if (n > 0)
            {
                // Events are off here, so BodyAreaSet is called directly below to fill the tabs.
                rdJ[0].Checked = true;
            }
            BodyAreaSet();
            MasAndHeight();
            EnableEvent();
        }

        /// <summary>Fills the body tabs and the polygon tabs with the selected body. Events must be off.</summary>
        private unsafe void BodyAreaSet()
        {
            BODY_PARAM* b = Body();
            if (b == null)
            {
                return;
            }
            // Stored metres are multiplied by 1000 to give the millimetres shown in the boxes
            // (grams for numMass).
            Module1.SetClamped(numBodyPosX, b->pos_x * 1000.0);
            Module1.SetClamped(numBodyPosY, b->pos_y * 1000.0);
            Module1.SetClamped(numBodyPosZ, b->pos_z * 1000.0);
            Module1.SetClamped(numBodyDegX, b->deg_x);
            Module1.SetClamped(numBodyDegY, b->deg_y);
            Module1.SetClamped(numBodyDegZ, b->deg_z);
            // The combos are set from the stored indices. Each index must lie within its combo's
            // items.
            comboBodyAlign.SelectedIndex = b->align;
            Module1.SetClamped(numBodySizeX, b->size_x * 1000.0);
            Module1.SetClamped(numBodySizeY, b->size_y * 1000.0);
            Module1.SetClamped(numBodySizeZ, b->size_z * 1000.0);
            Module1.SetClamped(numBodySizeR, b->radius * 1000.0);
            Module1.SetClamped(numBodySizeLen, b->length * 1000.0);
            Module1.SetClamped(numMass, b->mass * 1000.0);
            Module1.SetClamped(numJointX, b->joint_x * 1000.0);
            Module1.SetClamped(numJointY, b->joint_y * 1000.0);
            Module1.SetClamped(numJointZ, b->joint_z * 1000.0);
            Module1.SetClamped(numJointDirX, b->axis_x);
            Module1.SetClamped(numJointDirY, b->axis_y);
            Module1.SetClamped(numJointDirZ, b->axis_z);
            Module1.SetClamped(numBodyColR, b->col_r);
            Module1.SetClamped(numBodyColG, b->col_g);
            Module1.SetClamped(numBodyColB, b->col_b);
            Module1.SetClamped(numBodyColA, b->col_a);
            comboBodyType.SelectedIndex = b->type;
            comboPhysType.SelectedIndex = b->phys;
            comboJointType.SelectedIndex = b->joint;
            // The parent list is rebuilt for each body as -1 and then 0 to BodyID-1, so a parent
            // can only be an earlier body.
            comboParent.Items.Clear();
            for (int i = -1; i < BodyID; i++)
            {
                comboParent.Items.Add(i.ToString());
            }
            // For example, parent 0 selects index 1.
            comboParent.SelectedIndex = b->parent + 1;
            SizeBoxesSet(b->type);
            // The tabs are rebuilt with one tab per polygon of the body, each Tag holding that
            // polygon's pointer.
            tabControl1.TabPages.Clear();
            for (int i = 0; i < (int)b->polys.size(); i++)
            {
                PolyTabAdd(Module1.GetPoly(b, i));
            }
            btnPolyDel.Enabled = tabControl1.TabCount > 0;
            // Stays -1 when the body has no polygons. Otherwise tabAreaSet1 sets it to the
            // selected tab's index.
            PFileID = -1;
            if (tabControl1.TabCount > 0)
            {
                tabControl1.SelectedIndex = 0;
                tabAreaSet1();
                tabAreaSet2();
            }
        }

        /// <summary>A box has sizes X Y Z, a sphere a radius, a cylinder a radius and a length.</summary>
        private void SizeBoxesSet(int type)
        {
            // Type 0 uses X, Y and Z. Type 1 uses only the radius. Type 2 and above use the radius
            // and the length.
            numBodySizeX.Enabled = numBodySizeY.Enabled = numBodySizeZ.Enabled = type == 0;
            numBodySizeR.Enabled = type != 0;
            numBodySizeLen.Enabled = type >= 2;
        }

        /// <summary>
        /// The polygon of the selected tab: moves the polygon controls onto that tab and fills
        /// them. Events must be off.
        /// </summary>
        private unsafe void tabAreaSet1()
        {
            int index = tabControl1.SelectedIndex;
            // PFileID follows the selected index even when Poly() then returns null.
            PFileID = index;
            POLY_FILE* p = Poly();
            if (p == null)
            {
                return;
            }
            // A single set of polygon controls is shared by all tabs. Each Add takes the control
            // out of its old parent, so Controls[0] moves on until the old holder is empty. When
            // the controls are already on this page, nothing moves.
            Control holder = comboPolyType.Parent;
            TabPage page = tabControl1.SelectedTab;
            while (holder != page && holder.Controls.Count > 0)
            {
                page.Controls.Add(holder.Controls[0]);
            }
            // Mono shows a page only when the index changes: after the selected tab is removed
            // the one taking its index stays hidden.
            if (tabControl1.Visible && !page.Visible)
            {
                tabControl1.SelectedIndex = -1;
                tabControl1.SelectedIndex = index;
            }
            // The type is set before PolyFileListSet, which picks the file extension from
            // comboPolyType.SelectedIndex.
            comboPolyType.SelectedIndex = (int)p->type;
            PolyFileListSet(p);
            Module1.SetClamped(numPolyPosX, p->pos_x * 1000.0);
            Module1.SetClamped(numPolyPosY, p->pos_y * 1000.0);
            Module1.SetClamped(numPolyPosZ, p->pos_z * 1000.0);
            Module1.SetClamped(numPolyRotX, p->rot_x);
            Module1.SetClamped(numPolyRotY, p->rot_y);
            Module1.SetClamped(numPolyRotZ, p->rot_z);
            Module1.SetClamped(numPolyZoomX, p->zoom_x);
            Module1.SetClamped(numPolyZoomY, p->zoom_y);
            Module1.SetClamped(numPolyZoomZ, p->zoom_z);
            Module1.SetClamped(numPolyColR, p->col_r);
            Module1.SetClamped(numPolyColG, p->col_g);
            Module1.SetClamped(numPolyColB, p->col_b);
            // chkPolyInvis is checked when the polygon is shown (hidden is 0).
            // OdePolygonReUseNumUpDonwData applies the inverse mapping.
            chkCG.Checked = p->center != 0;
            chkPolyInvis.Checked = p->hidden == 0;
        }

        /// <summary>
        /// What depends on the polygon's file: the frames of an X file (checked when shown), or
        /// the colour of an STL file. Events must be off.
        /// </summary>
        private unsafe void tabAreaSet2()
        {
            POLY_FILE* p = Poly();
            if (p == null)
            {
                return;
            }
            // Only the panel matching the polygon's type is visible.
            panelXFrame.Visible = p->type == POLY_FILE.POLY_TYPE.X;
            panelStlCol.Visible = p->type == POLY_FILE.POLY_TYPE.STL;
            checkedListXFrames.Items.Clear();
            var names = Module1.XFrameNames(Path.Combine(Module1.RobotDir(Robo), std.basic_string.Get(&p->file)));
            // The loop is bounded by both the frame names and the stored frames, so on a mismatch
            // only the shorter count is listed. Each frame's show flag becomes its check state.
            for (int k = 0; k < names.Count && k < (int)p->frames.size(); k++)
            {
                checkedListXFrames.Items.Add(names[k], ((POLY_FRAME*)p->frames[k])->show);
            }
        }

        /// <summary>Lists the robot folder's files of the type chosen, the polygon's own file selected.</summary>
        private unsafe void PolyFileListSet(POLY_FILE* p)
        {
            // Any index other than STL's, including -1, lists ".x" files.
            string ext = comboPolyType.SelectedIndex == (int)POLY_FILE.POLY_TYPE.STL ? ".stl" : ".x";
            comboPolyFile.Items.Clear();
            comboPolyFile.Items.AddRange(Directory.GetFiles(Module1.RobotDir(Robo))
                .Where(f => Path.GetExtension(f).ToLowerInvariant() == ext)
                .Select(Path.GetFileName).OrderBy(f => f, StringComparer.Ordinal).ToArray());
            // IndexOf gives -1 when the polygon's file is not in the list, for example the empty
            // name a new polygon gets, and then nothing is selected.
            comboPolyFile.SelectedIndex = comboPolyFile.Items.IndexOf(std.basic_string.Get(&p->file));
        }

        /// <summary>Points the selected polygon at the file chosen in comboPolyFile.</summary>
        private unsafe void OdePolygonSet()
        {
            POLY_FILE* p = Poly();
            // Nothing changes while no file is chosen.
            if (p == null || comboPolyFile.SelectedIndex < 0)
            {
                return;
            }
            Module1.PolySetFile(Robo, p, (string)comboPolyFile.SelectedItem);
            PostReload(Module1.RELOAD_BODY);
        }

        /// <summary>Writes the polygon's number boxes and check boxes into the selected polygon.</summary>
        private unsafe void OdePolygonReUseNumUpDonwData()
        {
            POLY_FILE* p = Poly();
            if (p == null)
            {
                return;
            }
            // Millimetres are converted back to metres, the reverse of tabAreaSet1's ×1000.
            p->pos_x = MmToMetres(numPolyPosX);
            p->pos_y = MmToMetres(numPolyPosY);
            p->pos_z = MmToMetres(numPolyPosZ);
            p->rot_x = (double)numPolyRotX.Value;
            p->rot_y = (double)numPolyRotY.Value;
            p->rot_z = (double)numPolyRotZ.Value;
            p->zoom_x = (float)numPolyZoomX.Value;
            p->zoom_y = (float)numPolyZoomY.Value;
            p->zoom_z = (float)numPolyZoomZ.Value;
            p->col_r = (float)numPolyColR.Value;
            p->col_g = (float)numPolyColG.Value;
            p->col_b = (float)numPolyColB.Value;
            // An unchecked box means hidden, so hidden is 1.
            p->hidden = chkPolyInvis.Checked ? 0 : 1;
            p->center = chkCG.Checked ? 1 : 0;
            // The conversion runs after all the fields have been written.
            Module1.ConvertPolyFileDegreesToRadians(p);
        }

        /// <summary>Shows or hides frame index of the selected X polygon; the list box still holds the old state.</summary>
        private unsafe void XFrameSub(int index)
        {
            POLY_FILE* p = Poly();
            // An index beyond the stored frames is ignored.
            if (p == null || index >= (int)p->frames.size())
            {
                return;
            }
            // Because the list box still holds the old state, negating it gives the state the
            // frame now takes.
            IsDataChanged = true;
            ((POLY_FRAME*)p->frames[index])->show = !checkedListXFrames.GetItemChecked(index);
            PostReload(Module1.RELOAD_BODY);
        }
    }
}
