/*
 * Collects the hospital, department and address for a box the service does not yet know, and
 * registers it under the MAC passed in. The constructor keeps the MAC and system type and fills
 * both dropdowns. The button checks the text fields, calls EQAW_RegNewBox and, on "0", hides this
 * form and opens WorkDeta for that MAC. Closing the form any other way ends the application.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace EQAW
{
    public partial class CheckHosInfor : Form
    {
        String SaveMacCode = "";
        String SaveSysType = "";
        public CheckHosInfor(String MacCode, String SysType)
        {
            InitializeComponent();
            SaveMacCode = MacCode;
            SaveSysType = SysType;
            BindList(HosLvList, EQAWHelp.EQAW_GetHosLvList());
            BindList(ProvList, EQAWHelp.EQAW_GetProvList());
        }

        /// <summary>
        /// 绑定下拉列表，每行为 [id, 名称]；取不到时列表为空
        /// </summary>
        internal static void BindList(ComboBox List, DataTable dt)
        {
            if (dt != null && dt.Rows.Count > 0)
            {
                // ValueMember is column 0, so SelectedValue yields the id. With a null or empty
                // table the list stays unbound, and Convert.ToString then gives "" for it.
                List.DataSource = dt;
                List.ValueMember = dt.Columns[0].ColumnName;
                List.DisplayMember = dt.Columns[1].ColumnName;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Only the three text boxes are checked, and only an exact empty string is refused.
            // The dropdown ids are sent as they are.
            if (HosNameT.Text == "" || DepNameT.Text == "" || AddressT.Text == "")
            {
                MessageBox.Show("请填写医院名称、科室名称和地址");
                return;
            }
            string str = EQAWHelp.EQAW_RegNewBox(SaveMacCode, HosNameT.Text, DepNameT.Text, Convert.ToString(HosLvList.SelectedValue),
                AddressT.Text, Convert.ToString(ProvList.SelectedValue));
            // Only "0" counts as success; any other reply, including "", shows the failure message
            // and leaves the form open.
            if (str == "0")
            {
                MessageBox.Show("注册成功");
                // The form is hidden rather than closed, because closing fires
                // CheckHosInfor_FormClosing, which would exit the application under the new
                // WorkDeta.
                this.Hide();
                WorkDeta ThisWork = new WorkDeta(HosNameT.Text, SaveMacCode, "0", SaveSysType);
                ThisWork.Show();
            }
            else
            {
                MessageBox.Show("注册失败，请重试或联系维护人员");
            }
        }

        private void CheckHosInfor_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Mono 的 Application.Exit 会再次触发本事件，不重复退出
            if (e.CloseReason != CloseReason.ApplicationExitCall)
                Application.Exit();
        }
    }
}
