/*
 * Edits a robot model that lives in native simulation memory. ResetView takes the selected robot
 * from OdeSim and either builds the editor or covers it with an error panel. The control handlers
 * mark IsDataChanged and then write edits straight into the ROBOT structure, call Module1 helpers,
 * or post a reload request through OdeSim->Reload. DisableEvent and EnableEvent detach and
 * reattach every control handler, so the form can set its own controls without those handlers
 * running; each such update sits between that pair of calls.
 */
using System;
using System.Windows.Forms;

namespace LANDARIX {
    public partial class FormRobotEdit : Form {
        public FormRobotEdit() {
            InitializeComponent();
        }
        /// <summary>
        /// Static, so one value is shared by every FormRobotEdit instance.
        /// </summary>
        public static int OpenFlg = 0;
        public int BodyID = -1;  //色々の表示対象Body番号
        public int PFileID = -1; //色々の表示対象PolyFile番号
        /// <summary>
        /// Must point at a live simulation before ResetView runs. ResetView reads selectrobot from
        /// it, and btnPolyDel_Click writes its reload request through its Reload member.
        /// </summary>
        public unsafe ODE_SIM* OdeSim;
        public bool AffectToFormPause;
        public bool PolyTypeChangeFlg = false;
        /// <summary>
        /// Fills lblTotalMass from the current robot, so Robo must be set and non-null.
        /// </summary>
        unsafe private void MasAndHeight() {
            double mass = Module1.manGetMass(Robo);
            // The height is read only after this call, so the label shows Robo->height as it
            // stands once manSetMassAndHeight has run.
            Module1.manSetMassAndHeight(Robo);

            double height = Robo->height;
            // Mass is multiplied by 1000 for the [g] field and height by 100 for the [cm] field.
            // For example, mass 1.2345 and height 0.305 show as 1234.5[g] and 30.50[cm].
            lblTotalMass.Text = string.Format( "全質量={0:f1}[g]　身長={1:f2}[cm]", mass * 1000,(height*100));
        }
        double BodySizeX;
        double BodySizeY;
        double BodySizeZ;
        double BodySizeR;
        double BodySizeLen;
        double BodyMass;
        double JointX;
        double JointY;
        double JointZ;
        double JointDirX;
        double JointDirY;
        double JointDirZ;
        float BodyColorR;
        float BodyColorG;
        float BodyColorB;
        int BodyType;
        string PolyName;
        POLY_FILE.POLY_TYPE PolyType;
        int PolyFileID;
        float PolyColR;
        float PolyColG;
        float PolyColB;
        double PolyPosX;
        double PolyPosY;
        double PolyPosZ;
        double PolyRotX;
        double PolyRotY;
        double PolyRotZ;
        float PolyZoomX;
        float PolyZoomY;
        float PolyZoomZ;

        bool IsBodyCopied = false;
        bool IsPolygonCopied = false;
        /// <summary>
        /// Must be assigned before DisableEvent or EnableEvent runs, because both loops read
        /// rdJ.Length. Every button in it is wired to the same rdJ_CheckedChanged handler.
        /// </summary>
        RadioButton[] rdJ;//DisableEvent()で必要
        /// <summary>
        /// Removing a delegate that is not attached does nothing, so an extra call is harmless. Any
        /// handler added to EnableEvent must also be listed here, or it will keep firing while the
        /// form sets its own controls.
        /// </summary>
        private void DisableEvent() {

            //イベント切離し
            for (int i = 0; i < rdJ.Length; i++) {
                this.rdJ[i].CheckedChanged -= new System.EventHandler(this.rdJ_CheckedChanged);
            }
            this.comboPolyType.SelectedIndexChanged -= new System.EventHandler(this.comboPolyType_SelectedIndexChanged);
            this.checkedListXFrames.ItemCheck -= new System.Windows.Forms.ItemCheckEventHandler(this.checkedListXFrames_ItemCheck);
            this.comboPolyFile.SelectedIndexChanged -= new System.EventHandler(this.comboPolyFile_SelectedIndexChanged);
            this.numPolyColR.ValueChanged -= new System.EventHandler(this.numPolyColR_ValueChanged);
            this.numPolyColG.ValueChanged -= new System.EventHandler(this.numPolyColG_ValueChanged);
            this.numPolyColB.ValueChanged -= new System.EventHandler(this.numPolyColB_ValueChanged);
            this.numPolyPosX.ValueChanged -= new System.EventHandler(this.numPolyPosX_ValueChanged);
            this.numPolyPosY.ValueChanged -= new System.EventHandler(this.numPolyPosY_ValueChanged);
            this.numPolyPosZ.ValueChanged -= new System.EventHandler(this.numPolyPosZ_ValueChanged);
            this.numPolyRotX.ValueChanged -= new System.EventHandler(this.numPolyRotX_ValueChanged);
            this.numPolyRotY.ValueChanged -= new System.EventHandler(this.numPolyRotY_ValueChanged);
            this.numPolyRotZ.ValueChanged -= new System.EventHandler(this.numPolyRotZ_ValueChanged);
            this.numPolyZoomX.ValueChanged -= new System.EventHandler(this.numPolyZoomX_ValueChanged);
            this.numPolyZoomY.ValueChanged -= new System.EventHandler(this.numPolyZoomY_ValueChanged);
            this.numPolyZoomZ.ValueChanged -= new System.EventHandler(this.numPolyZoomZ_ValueChanged);
            this.chkCG.CheckedChanged -= new System.EventHandler(this.chkCG_CheckedChanged);
            this.numJointDirX.ValueChanged -= new System.EventHandler(this.numJointDirX_ValueChanged);
            this.numJointDirY.ValueChanged -= new System.EventHandler(this.numJointDirY_ValueChanged);
            this.numJointDirZ.ValueChanged -= new System.EventHandler(this.numJointDirZ_ValueChanged);
            this.numJointX.ValueChanged -= new System.EventHandler(this.numJointX_ValueChanged);
            this.numJointY.ValueChanged -= new System.EventHandler(this.numJointY_ValueChanged);
            this.numJointZ.ValueChanged -= new System.EventHandler(this.numJointZ_ValueChanged);
            this.numBodySizeX.ValueChanged -= new System.EventHandler(this.numBodySizeX_ValueChanged);
            this.numBodySizeY.ValueChanged -= new System.EventHandler(this.numBodySizeY_ValueChanged);
            this.numBodySizeZ.ValueChanged -= new System.EventHandler(this.numBodySizeZ_ValueChanged);
            this.numBodySizeR.ValueChanged -= new System.EventHandler(this.numBodySizeR_ValueChanged);
            this.numBodySizeLen.ValueChanged -= new System.EventHandler(this.numBodySizeLen_ValueChanged);
            this.numMass.ValueChanged -= new System.EventHandler(this.numMass_ValueChanged);
            this.numBodyColR.ValueChanged -= new System.EventHandler(this.numBodyColR_ValueChanged);
            this.numBodyColG.ValueChanged -= new System.EventHandler(this.numBodyColG_ValueChanged);
            this.numBodyColB.ValueChanged -= new System.EventHandler(this.numBodyColB_ValueChanged);
            this.numBodyColA.ValueChanged -= new System.EventHandler(this.numBodyColA_ValueChanged);
            this.numBodyPosX.ValueChanged -= new System.EventHandler(this.numBodyPosX_ValueChanged);
            this.numBodyPosY.ValueChanged -= new System.EventHandler(this.numBodyPosY_ValueChanged);
            this.numBodyPosZ.ValueChanged -= new System.EventHandler(this.numBodyPosZ_ValueChanged);
            this.comboBodyAlign.SelectedIndexChanged -= new System.EventHandler(this.comboBodyAlign_SelectedIndexChanged);
            this.numBodyDegX.ValueChanged -= new System.EventHandler(this.numBodyDegX_ValueChanged);
            this.numBodyDegY.ValueChanged -= new System.EventHandler(this.numBodyDegY_ValueChanged);
            this.numBodyDegZ.ValueChanged -= new System.EventHandler(this.numBodyDegZ_ValueChanged);
            this.comboJointType.SelectedIndexChanged -= new System.EventHandler(this.comboJointType_SelectedIndexChanged);
            this.comboBodyType.SelectedIndexChanged -= new System.EventHandler(this.comboBodyType_SelectedIndexChanged);
            this.comboPhysType.SelectedIndexChanged -= new System.EventHandler(this.comboPhysType_SelectedIndexChanged);
            this.comboParent.SelectedIndexChanged -= new System.EventHandler(this.comboParent_SelectedIndexChanged);
            this.tabControl1.SelectedIndexChanged -= new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            this.chkPolyInvis.CheckedChanged -= new System.EventHandler(this.chkPolyInvis_CheckedChanged);
            this.comboFootR.SelectedIndexChanged -= new System.EventHandler(this.comboFootR_SelectedIndexChanged);
            this.comboFootL.SelectedIndexChanged -= new System.EventHandler(this.comboFootL_SelectedIndexChanged);
            this.comboCamera.SelectedIndexChanged -= new System.EventHandler(this.comboCamera_SelectedIndexChanged);
            this.comboCommonTex.SelectedIndexChanged -= new System.EventHandler(this.comboCommonTex_SelectedIndexChanged);
            this.chkRobotFix.CheckedChanged -= new System.EventHandler(this.chkRobotFix_CheckedChanged);
        }
        /// <summary>
        /// Each += adds one more delegate. Calling this without a DisableEvent before it makes
        /// every handler run twice per change, so the two calls must stay paired.
        /// </summary>
        private void EnableEvent() {
            //イベント設定
            for (int i = 0; i < rdJ.Length; i++) {
                this.rdJ[i].CheckedChanged += new System.EventHandler(this.rdJ_CheckedChanged);
            }
            this.comboPolyType.SelectedIndexChanged += new System.EventHandler(this.comboPolyType_SelectedIndexChanged);
            this.checkedListXFrames.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedListXFrames_ItemCheck);
            this.comboPolyFile.SelectedIndexChanged += new System.EventHandler(this.comboPolyFile_SelectedIndexChanged);
            this.numPolyColR.ValueChanged += new System.EventHandler(this.numPolyColR_ValueChanged);
            this.numPolyColG.ValueChanged += new System.EventHandler(this.numPolyColG_ValueChanged);
            this.numPolyColB.ValueChanged += new System.EventHandler(this.numPolyColB_ValueChanged);
            this.numPolyPosX.ValueChanged += new System.EventHandler(this.numPolyPosX_ValueChanged);
            this.numPolyPosY.ValueChanged += new System.EventHandler(this.numPolyPosY_ValueChanged);
            this.numPolyPosZ.ValueChanged += new System.EventHandler(this.numPolyPosZ_ValueChanged);
            this.numPolyRotX.ValueChanged += new System.EventHandler(this.numPolyRotX_ValueChanged);
            this.numPolyRotY.ValueChanged += new System.EventHandler(this.numPolyRotY_ValueChanged);
            this.numPolyRotZ.ValueChanged += new System.EventHandler(this.numPolyRotZ_ValueChanged);
            this.numPolyZoomX.ValueChanged += new System.EventHandler(this.numPolyZoomX_ValueChanged);
            this.numPolyZoomY.ValueChanged += new System.EventHandler(this.numPolyZoomY_ValueChanged);
            this.numPolyZoomZ.ValueChanged += new System.EventHandler(this.numPolyZoomZ_ValueChanged);
            this.chkCG.CheckedChanged += new System.EventHandler(this.chkCG_CheckedChanged);
            this.numJointDirX.ValueChanged += new System.EventHandler(this.numJointDirX_ValueChanged);
            this.numJointDirY.ValueChanged += new System.EventHandler(this.numJointDirY_ValueChanged);
            this.numJointDirZ.ValueChanged += new System.EventHandler(this.numJointDirZ_ValueChanged);
            this.numJointX.ValueChanged += new System.EventHandler(this.numJointX_ValueChanged);
            this.numJointY.ValueChanged += new System.EventHandler(this.numJointY_ValueChanged);
            this.numJointZ.ValueChanged += new System.EventHandler(this.numJointZ_ValueChanged);
            this.numBodySizeX.ValueChanged += new System.EventHandler(this.numBodySizeX_ValueChanged);
            this.numBodySizeY.ValueChanged += new System.EventHandler(this.numBodySizeY_ValueChanged);
            this.numBodySizeZ.ValueChanged += new System.EventHandler(this.numBodySizeZ_ValueChanged);
            this.numBodySizeR.ValueChanged += new System.EventHandler(this.numBodySizeR_ValueChanged);
            this.numBodySizeLen.ValueChanged += new System.EventHandler(this.numBodySizeLen_ValueChanged);
            this.numMass.ValueChanged += new System.EventHandler(this.numMass_ValueChanged);
            this.numBodyColR.ValueChanged += new System.EventHandler(this.numBodyColR_ValueChanged);
            this.numBodyColG.ValueChanged += new System.EventHandler(this.numBodyColG_ValueChanged);
            this.numBodyColB.ValueChanged += new System.EventHandler(this.numBodyColB_ValueChanged);
            this.numBodyColA.ValueChanged += new System.EventHandler(this.numBodyColA_ValueChanged);
            this.numBodyPosX.ValueChanged += new System.EventHandler(this.numBodyPosX_ValueChanged);
            this.numBodyPosY.ValueChanged += new System.EventHandler(this.numBodyPosY_ValueChanged);
            this.numBodyPosZ.ValueChanged += new System.EventHandler(this.numBodyPosZ_ValueChanged);
            this.comboBodyAlign.SelectedIndexChanged += new System.EventHandler(this.comboBodyAlign_SelectedIndexChanged);
            this.numBodyDegX.ValueChanged += new System.EventHandler(this.numBodyDegX_ValueChanged);
            this.numBodyDegY.ValueChanged += new System.EventHandler(this.numBodyDegY_ValueChanged);
            this.numBodyDegZ.ValueChanged += new System.EventHandler(this.numBodyDegZ_ValueChanged);
            this.comboJointType.SelectedIndexChanged += new System.EventHandler(this.comboJointType_SelectedIndexChanged);
            this.comboBodyType.SelectedIndexChanged += new System.EventHandler(this.comboBodyType_SelectedIndexChanged);
            this.comboPhysType.SelectedIndexChanged += new System.EventHandler(this.comboPhysType_SelectedIndexChanged);
            this.comboParent.SelectedIndexChanged += new System.EventHandler(this.comboParent_SelectedIndexChanged);
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            this.chkPolyInvis.CheckedChanged += new System.EventHandler(this.chkPolyInvis_CheckedChanged);
            this.comboFootR.SelectedIndexChanged += new System.EventHandler(this.comboFootR_SelectedIndexChanged);
            this.comboFootL.SelectedIndexChanged += new System.EventHandler(this.comboFootL_SelectedIndexChanged);
            this.comboCamera.SelectedIndexChanged += new System.EventHandler(this.comboCamera_SelectedIndexChanged);
            this.comboCommonTex.SelectedIndexChanged += new System.EventHandler(this.comboCommonTex_SelectedIndexChanged);
            this.chkRobotFix.CheckedChanged += new System.EventHandler(this.chkRobotFix_CheckedChanged);
        }
        /// <summary>
        /// Takes the selected robot. When none is open or Robo-&gt;error is nonzero, the editor is
        /// covered by hidePanel with the reason, the polygon tabs are cleared and InitView is
        /// skipped. Both branches empty panel1 first, so a rebuild never appends to old controls.
        /// </summary>
        public unsafe void ResetView() {
            Robo = OdeSim->selectrobot;
            if (Robo != null && Robo->error == 0) {
                hidePanel.Visible = false;
                panel1.Controls.Clear();
                this.InitView();
            } else {
                textBoxErrMsg.Text = Robo == null ? "ロボットが開かれていません。" : std.basic_string.Get(&Robo->message);
                hidePanel.Visible = true;
                panel1.Controls.Clear();
                tabControl1.TabPages.Clear();
            }
        }
        /// <summary>
        /// Set to true by each editing handler in this file, before it changes any robot data.
        /// </summary>
        bool IsDataChanged = false;
        /// <summary>
        /// Set by ResetView; dereferenced without a null check in MasAndHeight and
        /// chkRobotFix_CheckedChanged, which run only while a robot is shown.
        /// </summary>
        unsafe ROBOT* Robo;

        /// <summary>
        /// Removes the selected polygon tab, renumbers the tabs left, and asks the simulation to
        /// reload that body's polygon at the removed index.
        /// </summary>
        private unsafe void btnPolyDel_Click(object sender, EventArgs e) {
            var r = MessageBox.Show("ポリゴン配置情報を削除しますが、よろしいでしょうか？\r\n尚ポリゴンファイル自体は削除されません。", "選択", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            // Any answer except No goes ahead; the dialog offers only Yes and No.
            if (r != System.Windows.Forms.DialogResult.No) {
                IsDataChanged = true;
                // The removed tab's index is kept before removal, because it becomes ID2 of the
                // reload request below.
                int selectIndex = tabControl1.SelectedIndex;
                // Selection falls back to the tab before the removed one, clamped at 0. Removing
                // index 2 of four tabs selects index 1; removing index 0 selects the new first
                // tab.
                int indexSelect = tabControl1.SelectedIndex - 1;
                if (indexSelect < 0) { indexSelect = 0; }
                if (tabControl1.TabCount >= 1) {
                    tabControl1.TabPages.Remove(tabControl1.SelectedTab);
                }
                if (tabControl1.TabCount == 0) {
                    btnPolyDel.Enabled = false;
                } else {
                    btnPolyDel.Enabled = true;
                    // Handlers are off while tab titles are rewritten as "1".."n" and
                    // SelectedIndex is set. tabAreaSet1 and tabAreaSet2 are therefore called
                    // directly instead of through tabControl1_SelectedIndexChanged.
                    DisableEvent();
                    string str;
                    for (int i = 0; i < tabControl1.TabCount; i++) {
                        str = "" + (i + 1);
                        tabControl1.TabPages[i].Text = str;
                    }
                    tabControl1.SelectedIndex = indexSelect;
                    tabAreaSet1();
                    tabAreaSet2();
                    EnableEvent();
                }
                int tempint = BodyID;
                ODE_RELOAD* OdeReload = (*this.OdeSim).Reload;
                // The request goes to the simulation after the tab list has already changed,
                // whether or not any tabs remain.
                OdeReload->request = 3;
                OdeReload->ID1 = tempint;
                OdeReload->ID2 = selectIndex;
            }
        }
        /// <summary>
        /// Does nothing unless a body and a polygon file are both selected; -1 in BodyID or PFileID
        /// means none.
        /// </summary>
        private void comboPolyFile_SelectedIndexChanged(object sender, EventArgs e) {
            if (this.BodyID != -1 && this.PFileID != -1) {
                IsDataChanged = true;
                // While OdePolygonSet and the control refresh run, none of the form's handlers
                // fire, so the values they put into controls are not written back.
                DisableEvent();
                this.OdePolygonSet();
                this.OdePolygonReUseNumUpDonwData();
                tabAreaSet2();
                EnableEvent();
                // Raised only after handlers are on again, so it reflects a change the user made.
                this.PolyTypeChangeFlg = true;
            }
        }
        /// <summary>
        /// ItemCheck is raised before the checked state changes, so only the item's index, not its
        /// new state, is passed to XFrameSub.
        /// </summary>
        private void checkedListXFrames_ItemCheck(object sender, ItemCheckEventArgs e) {
            if (this.BodyID != -1 && this.PFileID != -1) {
                IsDataChanged = true;
                int ind = e.Index;
                XFrameSub(ind);
            }
        }
        /// <summary>
        /// Both polygon areas are refreshed for the newly selected tab while handlers are off, so
        /// filling the controls does not count as an edit.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e) {
            DisableEvent();
            tabAreaSet1();
            tabAreaSet2();
            EnableEvent();
        }
        private unsafe void comboCamera_SelectedIndexChanged(object sender, EventArgs e) {
            IsDataChanged = true;
            try {
                // A selected item that is not a number throws; the empty catch leaves the camera
                // as it was, though IsDataChanged is already set. Only values of 0 or more reach
                // manSetCamID.
                int camera = Convert.ToInt32(comboCamera.SelectedItem);
                if (camera >= 0) {
                    Module1.manSetCamID(Robo, camera);
                }
            } catch (Exception) {
            }
        }
        /// <summary>
        /// Writes the checkbox state into Robo-&gt;reserved3 as 1 or 0. The message tells the user
        /// the setting takes effect only after Save and then Reset.
        /// </summary>
        private unsafe void chkRobotFix_CheckedChanged(object sender, EventArgs e) {
            IsDataChanged = true;
            MessageBox.Show("「保存」→「Reset」後に有効になります。", "メッセージ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            if (chkRobotFix.Checked) {
                Robo->reserved3 = 1;
            } else {
                Robo->reserved3 = 0;
            }
        }
        //----------------------------------------------------------- エディタ部分 ----------------------------------------------
        private void bntXAllChk_Click(object sender, EventArgs e) {
            // The ItemCheck handler is detached here, so XFrameSub is called explicitly once per
            // item that goes from unchecked to checked. Already checked items are skipped, so
            // nothing is applied twice.
            DisableEvent();
            for (int i = 0; i < this.checkedListXFrames.Items.Count; i++) {
                if (this.checkedListXFrames.GetItemChecked(i) == false) {
                    XFrameSub(i);
                    this.checkedListXFrames.SetItemChecked(i, true);
                }
            }
            EnableEvent();
        }

        /// <summary>
        /// Mirror of bntXAllChk_Click: XFrameSub runs for each checked item before it is cleared.
        /// </summary>
        private void bntXAllOff_Click(object sender, EventArgs e) {
            bool state = true;
            DisableEvent();
            for (int i = 0; i < this.checkedListXFrames.Items.Count; i++) {
                // For five items with indices 1 and 3 checked, only XFrameSub(1) and XFrameSub(3)
                // run.
                if (this.checkedListXFrames.GetItemChecked(i) == state) {
                    XFrameSub(i);
                    this.checkedListXFrames.SetItemChecked(i, false);
                }
            }
            EnableEvent();
        }
    }
}
