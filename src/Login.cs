/*
 * Runs as the first window. It refuses to run unless the machine name contains EQAP, then checks
 * the typed credentials together with this machine's MAC against the service. It then opens either
 * the registration form (CheckHosInfor) or the work form (WorkDeta) and hides itself. Closing this
 * form ends the whole application, which is why the hand-off hides it instead of closing it. A
 * link asks the service to delete this machine's record.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Management;
using EQAW.Code;

namespace EQAW
{
    public partial class Login : Form
    {
        public Login()
        {
            InitializeComponent();
            // The machine name is shown next to the "Box编号" label, so the user can see which box
            // is being logged into.
            label4.Text = BLLWork.GetThisName ;
        }

        private void Login_Load(object sender, EventArgs e)
        {
            // ToUpper makes the check case-insensitive, so a name such as "eqap-01" passes while
            // "LAB-01" is closed.
            if (BLLWork.GetThisName.ToUpper().IndexOf("EQAP") < 0)
            {
                MessageBox.Show("请在E-Box上执行此程序");
                // Closing here raises FormClosing, which calls Application.Exit and ends the
                // program.
                this.Close();
            }
    
        }

        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                string ThisMac = BLLWork.GetThisMac;
                // Both fields must be non-empty before any request is sent; whitespace-only input
                // still goes to the server.
                if (UNT.Text == "" || UPWDT.Text == "")
                {
                    MessageBox.Show("请输入用户名和密码");
                }
                else
                {
                    try
                    {
                        // A null result from an unreadable reply makes the Rows access below
                        // throw, which lands in the inner catch as "登录失败".
                        DataTable ValueDt = EQAWHelp.EQAW_Login(UNT.Text, UPWDT.Text, ThisMac);
                        if (ValueDt.Rows.Count == 0)
                        {
                             MessageBox.Show("登录失败");
                             ValueDt.Dispose();
                        
                        }
                        else
                        {
                            //0参与者编码 1仪器状态 2系统级别
                            object[] ValueArr = ValueDt.Rows[0].ItemArray;
                            string HosCode = ValueArr[0].ToString();
                            string SysType = ValueArr[1].ToString();
                            string SysCode = ValueArr[2].ToString();

                            // Instrument status "-3" with system level "0" stops here, before any
                            // other form opens, and the login window stays visible.
                            if (SysType == "-3" && SysCode == "0")
                            {
                                //CTS的标志
                                MessageBox.Show("CTS未安装仪器，请于LSS实施之前完成CTS硬件安装。具体可联系相关CTS人员。");
                                ValueDt.Dispose();
                                return;
                            }
                            string UseLotCode = "" ;
                            DataTable UseDt = EQAWHelp.EQAW_CheckFirst(ThisMac);
                            // Zero rows, including an empty table from a failed request, is
                            // treated as first use and starts registration.
                            if (UseDt.Rows.Count == 0)
                            {
                                // The form is hidden rather than closed, because closing it would
                                // exit the application through Login_FormClosing.
                                this.Hide();
                                //说明没有配置信息，参加者首次使用

                                MessageBox.Show("首次使用此客户端，请先注册此客户端安装的医院位置");
                                CheckHosInfor ThisCheck = new CheckHosInfor(ThisMac, SysType);
                                ThisCheck.Show();
                            }
                            else
                            {
                                //说明此clent不是首次打开
                                string IsFirst = "0";
                                object[] ObUseArrTrue = UseDt.Rows[0].ItemArray;
                                UseLotCode = ObUseArrTrue[1].ToString();
                                // Column 0 overrides column 1 and sets IsFirst. For example, a row
                                // ("", "A1") gives lot "A1" with IsFirst "0", and ("B2", "A1")
                                // gives "B2" with IsFirst "1".
                                if (ObUseArrTrue[0].ToString() != "")
                                {
                                    IsFirst = "1";
                                    UseLotCode = ObUseArrTrue[0].ToString();
                                }

                                this.Hide();
                                WorkDeta ThisWork = new WorkDeta(UseLotCode, ThisMac, IsFirst,SysType);
                                ThisWork.Show();
                            }
                            ValueDt.Dispose();
                        }

                    }
                    catch
                    {
                        MessageBox.Show("登录失败");
                    }
                }
            }
            catch
            {
                MessageBox.Show("System Error");
            }
        }

        private void Login_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Mono 的 Application.Exit 会再次触发本事件，不重复退出
            if (e.CloseReason != CloseReason.ApplicationExitCall)
                Application.Exit();
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Only a reply of exactly "0" counts as success; a failed request returns an empty
                // string and shows "错误".
                string ThisRt = EQAWHelp.EQAW_DelThisMac(BLLWork.GetThisMac);
                if (ThisRt == "0")
                {
                    MessageBox.Show("成功");

                }
                else
                {
                    MessageBox.Show("错误");
                }
            }
            catch
            {
                MessageBox.Show("出现错误");
            }
        }

        private void Login_KeyDown(object sender, KeyEventArgs e)
        {
           
        }

        private void UPWDT_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in either text box runs the same handler as the login button.
            if (e.KeyCode == Keys.Enter)
            {
                button1_Click(sender, new EventArgs());
            }
        }

        private void UNT_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                button1_Click(sender, new EventArgs());
            }
        }
    }
}
