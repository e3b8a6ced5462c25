/*
 * Shows the instruments registered to one EC-Box and lets the user add or edit them, in one of two
 * modes chosen by the role passed to the constructor. Both modes start from the grid that BindData
 * fills from EQAWHelp: a click on a row's "修改" cell either loads that instrument into the CTS form
 * on the right (button1_Click then updates it) or draws the sample-number and channel-number
 * tables for it. BindWordDeta names each text box after its row id, and button3_Click finds the
 * boxes again by those names, so a table has to be drawn before it can be saved. SaveCTSModifId
 * and SaveLSSSetId carry the selected instrument between the click handlers and the save handlers.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EQAW.Code;
using System.Diagnostics;

namespace EQAW
{
    public partial class WorkDeta : Form
    {
        /// <summary>
        /// Each WorkDeta keeps its own state, so logging in again starts a new form in add mode
        /// instead of with whatever the earlier one left behind.
        /// </summary>
        String SaveUsrRole = "";
        /// <summary>
        /// Empty while the CTS panel is adding a new instrument. Otherwise it holds the ID of the
        /// instrument being edited: ItmGroup_CellClick sets it, button1_Click switches to update
        /// when it is set, and ClearAdd empties it.
        /// </summary>
        String SaveCTSModifId = "";
        /// <summary>
        /// Instrument ID used by BindWordDeta and button3_Click for every configuration query. It
        /// stays "0" until a "修改" cell is clicked in the "L" role.
        /// </summary>
        String SaveLSSSetId = "0";



        /// <summary>
        /// Static, so it holds the machine code given to the most recently built WorkDeta. Only the
        /// hospital registration check reads it.
        /// </summary>
        static String SaveMacCode = "";
        /// <summary>
        /// The title is built from the hospital name, the registration state and the EC-Box code,
        /// with BLLWork.GetThisName appended. UsrRole picks the panel, and both combo boxes are
        /// then filled from the server.
        /// </summary>
        public WorkDeta(String HosName,String MacCode,String IsSet,String UsrRole)
        {
            
            InitializeComponent();
            this.Text = HosName;
            SaveMacCode = MacCode;
            // Only "0" counts as unregistered; any other value, empty included, shows the
            // registered text.
            if (IsSet == "0")
            {
                this.Text = this.Text + "（未注册/EC-Box序列号：" + MacCode + "）";
            }
            else
            {
                this.Text = this.Text + "（已注册/EC-Box序列号：" + MacCode + "）";
            }
            this.Text += BLLWork.GetThisName;
            // Role "-3" gets the sample/channel configuration panel plus an extra menu entry;
            // every other role gets the CTS instrument form.
            if (UsrRole.ToUpper() == "-3")
            {
                LSSP.Visible = true;
                CTSP.Visible = false;
                SaveUsrRole = "L";
                // The designer puts "关于" at index 0, so the item just added is at index 1, and its
                // handler is attached through that index.
                menuStrip1.Items.Add("医院注册");
                menuStrip1.Items[1].Click += new EventHandler(医院注册ToolStripMenuItem_Click);
                
            }
            else
            {
                LSSP.Visible = false;
                CTSP.Visible = true;
                SaveUsrRole = "C";
            }
            try
            {
                DataTable dt = EQAWHelp.EQAW_GetItmList();
                if (dt.Rows.Count > 0)
                {
                    // The first two columns of each result row are copied into a two-column string
                    // table, which the combo box uses as value and display text. With zero rows no
                    // DataSource is set, and any exception is dropped, so in both cases the list
                    // stays empty.
                    DataTable DT1 = new DataTable();
                    DT1.Columns.Add("itm_id");
                    DT1.Columns.Add("itm_name");
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        Object[] ThisObj = dt.Rows[i].ItemArray;
                        DataRow dr = DT1.NewRow();
                        dr[0] = ThisObj[0].ToString();
                        dr[1] = ThisObj[1].ToString();
                        DT1.Rows.Add(dr);
                    }
                    ItmList.DataSource = DT1;
                    ItmList.ValueMember = "itm_id";
                    ItmList.DisplayMember = "itm_name";
                }
                dt.Dispose();
            }
            catch
            {
            }
            try
            {
                DataTable dt = EQAWHelp.EQAW_GetMtrList();
                if (dt.Rows.Count > 0)
                {
                    DataTable DT1 = new DataTable();
                    DT1.Columns.Add("mtr_id");
                    DT1.Columns.Add("mtr_name");
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        Object[] ThisObj = dt.Rows[i].ItemArray;
                        DataRow dr = DT1.NewRow();
                        dr[0] = ThisObj[0].ToString();
                        dr[1] = ThisObj[1].ToString();
                        DT1.Rows.Add(dr);
                    }
                    // Binding a data source can raise MtrList_SelectedIndexChanged here, while
                    // SaveLSSSetId is still "0"; that handler drops exceptions from BindWordDeta.
                    MtrList.DataSource = DT1;
                    MtrList.ValueMember = "mtr_id";
                    MtrList.DisplayMember = "mtr_name";
                }
                dt.Dispose();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Hospital registration opens only when EQAW_CheckLSSSetting returns "1" for this box. Any
        /// other answer shows a message asking for the sample and channel numbers to be set first.
        /// </summary>
        void 医院注册ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (EQAWHelp.EQAW_CheckLSSSetting(SaveMacCode) == "1")
            {
                RegHos rg = new RegHos(this);
                rg.Show();
               
            }
            else
            {
                MessageBox.Show("尚未进行过配置，请先进行样本号、通道号配置之后最后注册医院，谢谢。");
            }
        }

        /// <summary>
        /// Rebuilds both tab pages for the instrument in SaveLSSSetId. Sample rows depend on the
        /// selected material as well, channel rows on the instrument alone. A failure after the
        /// clearing leaves the pages empty, which button3_Click treats as no instrument chosen.
        /// </summary>
        private void BindWordDeta()
        {
            // The panels drawn last time are disposed, which also takes them off the pages, so their
            // labels and text boxes give back their window handles.
            while (SampleNoPage.Controls.Count > 0) SampleNoPage.Controls[0].Dispose();
            while (TDNoPage.Controls.Count > 0) TDNoPage.Controls[0].Dispose();

            TableLayoutPanel TLP0 = new TableLayoutPanel();
            TLP0.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            TLP0.RowStyles.Add(new RowStyle(SizeType.AutoSize));

            TableLayoutPanel TLP1 = new TableLayoutPanel();
            TLP1.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            TLP1.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            TLP1.Width = 380;
            TLP0.Width = 380;


            // MtrList.SelectedValue has to be set here, because ToString is called on it directly.
            DataTable dt = EQAWHelp.EQAW_GetSampleNo(SaveLSSSetId, MtrList.SelectedValue.ToString());
            DataTable dt2 = EQAWHelp.EQAW_GetXCGCode(SaveLSSSetId);
            TLP1.ColumnCount = 5;
            TLP0.ColumnCount = 5;
            TLP1.RowCount = dt2.Rows.Count+1;
            TLP0.RowCount = dt.Rows.Count+1;
            // Each row is 30 pixels high, plus one header row and 50 pixels of slack. Four data
            // rows give (4 + 1) * 30 + 50 = 200.
            TLP1.Height = (dt2.Rows.Count + 1) * 30 + 50;
            TLP0.Height = (dt.Rows.Count + 1) * 30 + 50;

            #region 表头

            Label emlab01 = new Label();
            emlab01.Height = 30;
            emlab01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            emlab01.Text = "";
            emlab01.Width = 0;

            Label tlab01 = new Label();
            tlab01.Height = 30;
            tlab01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            tlab01.Text = "";
            tlab01.Width = 30;

            Label lab1 = new Label();
            lab1.Height = 30;
            lab1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lab1.Text = "浓度";
            lab1.Width = 60;


            Label samNolab = new Label();
            samNolab.Height = 30;
            samNolab.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            samNolab.Text = "样本号";
            samNolab.Width = 150;

            Label lotlab = new Label();
            lotlab.Height = 30;
            lotlab.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lotlab.Text = "批号";
            lotlab.Width = 60;

            // Row 0 of each table is the header. Column 0 has zero width, because the data rows
            // keep their hidden ID label there.
            TLP0.Controls.Add(emlab01, 0, 0);
            TLP0.Controls.Add(tlab01, 1, 0);
            TLP0.Controls.Add(lab1, 2, 0);
            TLP0.Controls.Add(lotlab, 3, 0);
            TLP0.Controls.Add(samNolab, 4, 0);

            Label emlab0 = new Label();
            emlab0.Height = 30;
            emlab0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            emlab0.Text = "";
            emlab0.Width = 0;

            Label tlab0 = new Label();
            tlab0.Height = 30;
            tlab0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            tlab0.Text = "";
            tlab0.Width = 30;

            Label lab0 = new Label();
            lab0.Height = 30;
            lab0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lab0.Text = "项目名";
            lab0.Width = 120;


            Label codelab = new Label();
            codelab.Height = 30;
            codelab.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            codelab.Text = "代码";
            codelab.Width = 80;

            Label tdlab = new Label();
            tdlab.Height = 30;
            tdlab.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            tdlab.Text = "通道号";
            tdlab.Width = 100;

            TLP1.Controls.Add(emlab01, 0, 0);
            TLP1.Controls.Add(tlab0, 1, 0);
            TLP1.Controls.Add(lab0, 2, 0);
            TLP1.Controls.Add(codelab, 3, 0);
            TLP1.Controls.Add(tdlab, 4, 0);

            #endregion

            // In each data row, column 0 is an invisible label with the row ID (field 0), column 1
            // the 1-based ordinal, columns 2 and 3 fields 1 and 2, and column 4 an editable box
            // filled with field 3.
            for (int i = 0; i < dt2.Rows.Count; i++)
            {
                Object[] ThisObj = dt2.Rows[i].ItemArray;
                Label emlab = new Label();
                emlab.Text = ThisObj[0].ToString();
                emlab.Visible = false;
                emlab.Width = 0;
                TLP1.Controls.Add(emlab, 0, i + 1);
                Label tlab = new Label();
                tlab.Height = 30;
                tlab.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                tlab.Text = (i + 1).ToString();
                tlab.Width = 30;
                TLP1.Controls.Add(tlab, 1, i + 1);
                Label lab = new Label();
                lab.Height = 30;
                lab.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                lab.Width = 120;
                lab.Text = ThisObj[1].ToString();
                TLP1.Controls.Add(lab, 2, i + 1);
                Label samlab = new Label();
                samlab.Height = 30;
                samlab.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                samlab.Width = 80;
                samlab.Text = ThisObj[2].ToString();
                TLP1.Controls.Add(samlab, 3, i + 1);
                TextBox tdtx = new TextBox();
                tdtx.Width = 100;
                tdtx.Text = ThisObj[3].ToString();
                // button3_Click finds the box by this name, "TDNoTxt" plus the row ID. An ID that
                // appears twice gives two boxes with the same name.
                tdtx.Name = "TDNoTxt" + ThisObj[0].ToString();
                TLP1.Controls.Add(tdtx, 4, i + 1);
            }

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                Object[] ThisObj = dt.Rows[i].ItemArray;
                Label emlab = new Label();
                emlab.Text = ThisObj[0].ToString();
                emlab.Visible = false;
                emlab.Width = 0;
                TLP0.Controls.Add(emlab, 0, i + 1);
                Label tlab = new Label();
                tlab.Height = 30;
                tlab.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                tlab.Text = (i + 1).ToString();
                tlab.Width = 30;
                TLP0.Controls.Add(tlab, 1, i + 1);
                Label lab = new Label();
                lab.Height = 30;
                lab.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                lab.Width = 60;
                lab.Text = ThisObj[1].ToString();
                TLP0.Controls.Add(lab, 2, i + 1);
                Label samlab = new Label();
                samlab.Height = 30;
                samlab.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                samlab.Width = 60;
                samlab.Text = ThisObj[2].ToString();
                TLP0.Controls.Add(samlab, 3, i + 1);
                TextBox tdtx = new TextBox();
                tdtx.Width = 150;
                tdtx.Text = ThisObj[3].ToString();
                tdtx.Name = "SampleNoTxt" + ThisObj[0].ToString();
                TLP0.Controls.Add(tdtx, 4, i + 1);
            }

            SampleNoPage.Controls.Add(TLP0);
            TDNoPage.Controls.Add(TLP1);

            // "1" selects 样本位; any other value selects 样本号. This overrides the reset to 样本号 that
            // ItmGroup_CellClick does before calling this method.
            string LT = EQAWHelp.EQAW_GetSampleNoType(SaveLSSSetId);
            if (LT == "1")
            {
                SetForSample.Checked = false;
                SetForLoc.Checked = true;
            }
            else
            {
                SetForSample.Checked = true;
                SetForLoc.Checked = false;
            }
        }

        private void WorkDeta_Load(object sender, EventArgs e)
        {
            BindData();
        }

        private void WorkDeta_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing this form ends the whole application, since the login form is only hidden or
            // replaced, never the owner.
            // Mono 的 Application.Exit 会再次触发本事件，不重复退出
            if (e.CloseReason != CloseReason.ApplicationExitCall)
                Application.Exit();
        }

        /// <summary>
        /// Refills the grid from scratch for BLLWork.GetThisMac, adding one cell per designer
        /// column in the same order. The load event, and button1_Click after each add or update,
        /// call it.
        /// </summary>
        public void BindData()
        {
            ItmGroup.Rows.Clear();
            DataTable dt = EQAWHelp.EQAW_GetItmDetaList(BLLWork.GetThisMac);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                Object[] ThisObj = dt.Rows[i].ItemArray;
                // The tooltip is built from result fields 1, 3, 6, 7 and 9 and goes on the first
                // four cells only.
                String ToTipsStr = "仪器:" + ThisObj[1].ToString() + "  /序列号：" + ThisObj[3].ToString() + "  /CTS姓名：" + ThisObj[6].ToString() + "  /CTS电话：" + ThisObj[7].ToString() + "  /CTS公司：" + ThisObj[9].ToString();
                DataGridViewRow dgr = new DataGridViewRow();
                DataGridViewTextBoxCell cell1 = new DataGridViewTextBoxCell();
                cell1.Value = (i + 1).ToString();
                cell1.ToolTipText = ToTipsStr;
                dgr.Cells.Add(cell1);
                DataGridViewTextBoxCell cell11 = new DataGridViewTextBoxCell();
                cell11.Value = ThisObj[1].ToString();
                cell11.ToolTipText = ToTipsStr;
                dgr.Cells.Add(cell11);
                DataGridViewTextBoxCell cell2 = new DataGridViewTextBoxCell();
                cell2.Value = ThisObj[2].ToString();
                cell2.ToolTipText = ToTipsStr;
                dgr.Cells.Add(cell2);
                DataGridViewTextBoxCell cell3 = new DataGridViewTextBoxCell();
                cell3.Value = ThisObj[3].ToString();
                cell3.ToolTipText = ToTipsStr;
                dgr.Cells.Add(cell3);

                // A text cell holding "修改" fills the fifth column, index 4; ItmGroup_CellClick
                // reacts only to clicks on that index.
                DataGridViewTextBoxCell cell4 = new DataGridViewTextBoxCell();
                cell4.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                cell4.Value = "修改";
                dgr.Cells.Add(cell4);
                // Field 5 goes into the hidden ID column, which ItmGroup_CellClick reads by name.
                DataGridViewTextBoxCell cell5 = new DataGridViewTextBoxCell();
                cell5.Value = ThisObj[5].ToString();
                dgr.Cells.Add(cell5);
                ItmGroup.Rows.Add(dgr);
            }
        }

        /// <summary>
        /// Adds or updates an instrument, depending on SaveCTSModifId.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Serial number, CTS name (RemarkTxt), phone and company are required; the mail box
            // may be empty.
            if (ItmSCodeT.Text == "" || RemarkTxt.Text == "" || CtsPhoneT.Text == "" || CTSCMY.Text == "")
            {
                MessageBox.Show("请填全序列号、CTS姓名、CTS电话信息、CTS所属公司");
                return;
            }
            try
            {
                if (SaveCTSModifId != "")
                {
                    string str0 = EQAWHelp.EQAW_UpdateItmDeta(SaveCTSModifId, ItmList.SelectedValue.ToString(), ItmSCodeT.Text, RemarkTxt.Text, CtsPhoneT.Text, CtsMailT.Text, CTSCMY.Text);
                    // An update reports failure only on "-1". The grid is reloaded either way.
                    if (str0 == "-1")
                    {
                        MessageBox.Show("System Error");
                    }
                    else
                    {
                        MessageBox.Show("成功");
                    }
                    BindData();
                }
                else
                {
                    string Create_Owner="0";
                    string Create_Reg_Location_Code = "";
                    // "0" means no registering department, so the insert uses owner "0" and an
                    // empty location code.
                    string str0 = EQAWHelp.EQAW_GetRegDepId(BLLWork.GetThisMac);
                    if (str0 != "0")
                    {
                        Create_Owner = str0;
                        // Owner "12" and a GetMaxCode result of "7" give "ITC12_7".
                        Create_Reg_Location_Code = "ITC" + Create_Owner + "_" + BLLWork.GetMaxCode(Create_Owner);
                    }
                    
                   
                    String str = EQAWHelp.EQAW_InsertNewItm(Create_Owner, ItmList.SelectedValue.ToString(), Create_Reg_Location_Code, ItmSCodeT.Text, BLLWork.GetThisMac, RemarkTxt.Text, CtsPhoneT.Text, CtsMailT.Text,CTSCMY.Text);
                    // For inserts only "0" means success; any other reply shows the error.
                    if (str == "0")
                    {
                        MessageBox.Show("注册成功，审核人员通过审核后会自动启用");
                    }
                    else
                    {
                        MessageBox.Show("System Error");
                    }
                    BindData();
                   
                }
                // After either branch the form returns to add mode, whatever the server replied.
                // An exception jumps past this, so the fields and edit mode are kept.
                ClearAdd();
            }
            catch
            {
                MessageBox.Show("系统错误，请重试或联系维护人员");
            }
        }

        /// <summary>
        /// Reacts only to the "修改" column. The "L" role draws the configuration tables for that
        /// instrument; any other role loads it into the CTS form for editing. Exceptions are
        /// dropped.
        /// </summary>
        private void ItmGroup_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The check uses CurrentCell rather than e.ColumnIndex. A header click gives
                // e.RowIndex -1, and the row lookup below then throws into the empty catch.
                if (ItmGroup.CurrentCell.ColumnIndex == 4)
                {
                    String ItmId = ItmGroup.Rows[e.RowIndex].Cells["ID"].Value.ToString();
                    if (SaveUsrRole == "L")
                    {
                        LSSContr.Visible = true;
                        CTSP.Visible = false;
                        LSSP.Visible = true;

                        // This ID is what Save and BindWordDeta use for every lookup, so it
                        // has to be set before BindWordDeta runs.
                        SaveLSSSetId = ItmId;

                        // Starts at 样本号; BindWordDeta then applies whatever type is stored for
                        // this instrument.
                        SetForSample.Checked = true;
                        SetForLoc.Checked = false;

                        BindWordDeta();
                    }
                    else
                    {

                        LSSP.Visible = false;
                        CTSP.Visible = true;
                        // If no row comes back, the form stays in its current mode and nothing is
                        // filled in.
                        DataTable dt = EQAWHelp.EQAW_GetSetInfor(ItmId);
                        if (dt.Rows.Count > 0)
                        {
                            Object[] ThisObj = dt.Rows[0].ItemArray;
                            SaveCTSModifId = ItmId;
                            button1.Text = "确认修改";
                            // This matches the itm_id strings bound in the constructor. A value
                            // not in the list leaves the earlier selection in place.
                            ItmList.SelectedValue = ThisObj[0].ToString();
                            ItmSCodeT.Text = ThisObj[1].ToString();
                            RemarkTxt.Text = ThisObj[2].ToString();
                            CtsPhoneT.Text = ThisObj[3].ToString();
                            CtsMailT.Text = ThisObj[4].ToString();
                            CTSCMY.Text = ThisObj[5].ToString();

                        }
                    }
                }
            }
            catch
            {
            }
            
        }

        /// <summary>
        /// Hides this form instead of closing it, so FormClosing and its application exit do not
        /// run.
        /// </summary>
        private void 重登录ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Hide();
            Login lg = new Login();
            lg.Show();
        }

        private void 关于ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            About ab = new About();
            ab.Show();
        }

        /// <summary>
        /// Replaces the stored configuration with what is on the two pages, then redraws them.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (LSSContr.Visible == false || SampleNoPage.Controls.Count == 0)
            {
                MessageBox.Show("请选择要设置的仪器");
                return;
            }

            // Both pages hold exactly one child, the layout panel that BindWordDeta adds; while a
            // failed drawing has left them empty, the check above asks for the instrument again.
            TableLayoutPanel RLay = (TableLayoutPanel)SampleNoPage.Controls[0];
            TableLayoutPanel RLay1 = (TableLayoutPanel)TDNoPage.Controls[0];
            // Sample-number entries for this instrument and material are deleted before the rows
            // are read back, so a box left empty removes its entry instead of keeping the old
            // value.
            EQAWHelp.EQAW_DelConfig(SaveLSSSetId, "L", MtrList.SelectedValue.ToString());

            DataTable dt = EQAWHelp.EQAW_GetSampleNo(SaveLSSSetId, MtrList.SelectedValue.ToString());
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                Object[] ThisObj = dt.Rows[i].ItemArray;
                string tdcTxt = "";
                try
                {
                    // Controls[name] gives null when no box has that name, and reading Text then
                    // throws. The catch leaves the text empty, so rows that were not drawn are
                    // skipped.
                    tdcTxt = ((TextBox)RLay.Controls["SampleNoTxt" + ThisObj[0].ToString()]).Text;
                }
                catch
                {

                }
                if (tdcTxt != "")
                {
                    EQAWHelp.EQAW_InsertNewLot(tdcTxt, ThisObj[0].ToString(), SaveLSSSetId);
                }
            }
            dt.Dispose();
            // Channel entries are deleted for the instrument alone ("0" as the third argument),
            // matching BindWordDeta, which reads them without a material.
            EQAWHelp.EQAW_DelConfig(SaveLSSSetId, "X", "0");
            DataTable dt1 = EQAWHelp.EQAW_GetXCGCode(SaveLSSSetId);
            for (int i = 0; i < dt1.Rows.Count; i++)
            {
                Object[] ThisObj = dt1.Rows[i].ItemArray;
                string tdcTxt = "";
                try
                {
                    tdcTxt = ((TextBox)RLay1.Controls["TDNoTxt" + ThisObj[0].ToString()]).Text;
                }
                catch
                {

                }
                if (tdcTxt != "")
                {
                    EQAWHelp.EQAW_InsertNewXCG(tdcTxt, ThisObj[0].ToString(), SaveLSSSetId);
                }
            }
            dt1.Dispose();
            // Stored as "1" for 样本位 and "0" for 样本号, the same codes BindWordDeta reads back.
            String StrLT = "0";
            if (SetForLoc.Checked == true)
            {
                StrLT = "1";
            }
            else
            {
                StrLT = "0";
            }
            EQAWHelp.EQAW_InsertLotType(SaveLSSSetId, StrLT);
            MessageBox.Show("保存成功");
            // Redrawing reloads the boxes from the server, so the user sees what was actually
            // stored.
            BindWordDeta();
        }

        /// <summary>
        /// Puts the CTS form back into add mode. The instrument type in ItmList keeps its current
        /// selection.
        /// </summary>
        private void ClearAdd()
        {
            SaveCTSModifId = "";
            button1.Text = "新增仪器";
            ItmSCodeT.Text = "";
            CtsPhoneT.Text = "";
            CtsMailT.Text = "";
            CTSCMY.Text = "";
            RemarkTxt.Text = "";
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ClearAdd();
        }

        /// <summary>
        /// Redraws the sample-number page for the newly chosen material. Any exception is dropped,
        /// including the ones raised while the constructor binds the list.
        /// </summary>
        private void MtrList_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                BindWordDeta();
            }
            catch
            {
 
            }
        }

        /// <summary>
        /// Needs at least one instrument in the grid, then asks for confirmation before requesting
        /// the installation document for this box.
        /// </summary>
        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (ItmGroup.Rows.Count == 0)
            {
                MessageBox.Show("已安装仪器列表为空，请首先新增仪器后再进行单据生成工作");
                return;
            }


            switch (MessageBox.Show("完成安装ECO-Box并生成安装单？", "确认", MessageBoxButtons.YesNo))
            {
                case DialogResult.Yes:
                    {
                        // "-1" means generation failed and "-2" that no information was found; any
                        // other reply counts as success.
                        string str = EQAWHelp.EQAW_CreatFinishPDF(BLLWork.GetThisMac);
                        if (str == "-1")
                        {
                            MessageBox.Show("生成失败，请联系开发人员");
                        }
                        else if (str == "-2")
                        {
                            MessageBox.Show("找不到信息");
                        }
                        else
                        {
                            MessageBox.Show("成功");
                            // The link combines the service base address, type FP, the machine
                            // code and GetMd5Str of that code.
                            string FileUrl = EQAWHelp.EQAWBase + "GetFile.aspx?Type=FP&MacCode=" + BLLWork.GetThisMac + "&MacC=" + EQAWHelp.GetMd5Str(BLLWork.GetThisMac);
                            // Mono 不把网址交给桌面打开，Unix 上由 xdg-open 打开
                            if (Environment.OSVersion.Platform == PlatformID.Unix) Process.Start("xdg-open", FileUrl);
                            else Process.Start(FileUrl);
                        }
                        break;
                    }
                case DialogResult.No:
                    break;
            }
        }

        /// <summary>
        /// The material selector only affects the sample-number page, so it is hidden while the
        /// channel page is selected.
        /// </summary>
        private void LSSContr_Selecting(object sender, TabControlCancelEventArgs e)
        {
            if (e.TabPage.Text.IndexOf("通道号")>=0)
            {
                SpPanel1.Visible = false;
            }
            else{
                SpPanel1.Visible = true;
            }
        }


    }
}
