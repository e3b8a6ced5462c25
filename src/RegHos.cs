/*
 * Lets a user edit the stored hospital record for this box, keyed by the MAC from BLLWork. The
 * constructor binds the level and province lists, then prefills every field from EQAW_GetHosInfor.
 * The button sends the fields back through EQAW_UpdateHosinfor2 and closes the form on "0".
 */
using System;
using System.Data;
using System.Windows.Forms;
using EQAW.Code;

namespace EQAW
{
    public partial class RegHos : Form
    {
        public RegHos(WorkDeta Work)
        {
            InitializeComponent();
            // As an owned form, it stays above WorkDeta and closes with it.
            this.Owner = Work;
            // The lists are bound before the record is read, so that assigning SelectedValue below
            // can match an id among the items.
            CheckHosInfor.BindList(HosLvList, EQAWHelp.EQAW_GetHosLvList());
            CheckHosInfor.BindList(ProvList, EQAWHelp.EQAW_GetProvList());
            DataTable dt = EQAWHelp.EQAW_GetHosInfor(BLLWork.GetThisMac);
            if (dt != null && dt.Rows.Count > 0)
            {
                //0医院名称 1等级 2地址 3省份 4IsOTL 5LSS姓名 6LSS公司 7LSS邮件 8LSS电话
                Object[] ThisObj = dt.Rows[0].ItemArray;
                HosNameT.Text = ThisObj[0].ToString();
                HosLvList.SelectedValue = ThisObj[1].ToString();
                AddressT.Text = ThisObj[2].ToString();
                ProvList.SelectedValue = ThisObj[3].ToString();
                // Only "1" checks the box; the click handler writes it back as "1" or "0".
                IsOTLBox.Checked = ThisObj[4].ToString() == "1";
                LssNameT.Text = ThisObj[5].ToString();
                LssCmyT.Text = ThisObj[6].ToString();
                LssMailT.Text = ThisObj[7].ToString();
                LssMobileT.Text = ThisObj[8].ToString();
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The OTL flag and the four LSS fields are optional and are sent even when empty.
            if (HosNameT.Text == "" || AddressT.Text == "")
            {
                MessageBox.Show("请填写医院名称和地址");
                return;
            }
            string str = EQAWHelp.EQAW_UpdateHosinfor2(BLLWork.GetThisMac, HosNameT.Text, Convert.ToString(HosLvList.SelectedValue), AddressT.Text,
                Convert.ToString(ProvList.SelectedValue), IsOTLBox.Checked ? "1" : "0", LssNameT.Text, LssCmyT.Text, LssMailT.Text, LssMobileT.Text);
            if (str == "0")
            {
                MessageBox.Show("注册成功");
                // Closing is enough here: this form has no FormClosing handler, so the application
                // keeps running.
                this.Close();
            }
            else
            {
                MessageBox.Show("注册失败，请重试或联系维护人员");
            }
        }
    }
}
