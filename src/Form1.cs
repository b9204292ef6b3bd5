using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;

namespace weltano
{
    /// <summary>
    /// 主窗体
    /// </summary>
    public partial class Form1 : Form
    {
        //串口、led配置信息类
        Com com = new Com();
        LedConfig ledConfig;

        /// <summary>
        /// 字节队列
        /// </summary>
        ByteQueue queue = new ByteQueue();

        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the port list, chooses 9600, and reads config.xml where it exists.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            cboPort.Items.AddRange(SerialPort.GetPortNames());
            cboBaudRate.SelectedIndex = 0;
            ledConfig = File.Exists("config.xml") ? XmlHelper<LedConfig>.XmlRead("config.xml") : new LedConfig();
            propertyGridLed.SelectedObject = ledConfig.Led;
        }

        /// <summary>
        /// A new port or rate closes sp1, so the next send opens it again with these settings.
        /// </summary>
        private void cboCom_TextChanged(object sender, EventArgs e)
        {
            sp1.Close();
            com.PortName = cboPort.Text;
            com.BaudRate = Convert.ToInt32(cboBaudRate.Text);
        }

        /// <summary>
        /// Opens sp1 when closed, writes one frame and logs it; false when that fails.
        /// </summary>
        private bool Send(byte[] data)
        {
            try
            {
                if (!sp1.IsOpen)
                {
                    Helper.InitCom(com, ref sp1);//初始化串口
                    sp1.Open();
                }
                sp1.Write(data, 0, data.Length);
                Log("发送", data);
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        private void Log(string kind, byte[] data)
        {
            txtLog.AppendText(kind + ": " + BitConverter.ToString(data).Replace("-", " ") + Environment.NewLine);
        }

        private void btnVersion_Click(object sender, EventArgs e)
        {
            Send(BufferPackage.BufferFindVersion(ledConfig.Led.Addr));
        }

        private void btnParam_Click(object sender, EventArgs e)
        {
            if (Send(BufferPackage.BufferParam(ledConfig.Led)))
                XmlHelper<LedConfig>.XmlWrite("config.xml", ledConfig);
        }

        private void btnBoot_Click(object sender, EventArgs e)
        {
            Send(BufferPackage.SetBoot());
        }

        private void btnAddMate_Click(object sender, EventArgs e)
        {
            lstMate.SelectedIndex = lstMate.Items.Add(new MateObj());
        }

        private void btnDelMate_Click(object sender, EventArgs e)
        {
            lstMate.Items.Remove(lstMate.SelectedItem);
        }

        private void lstMate_SelectedIndexChanged(object sender, EventArgs e)
        {
            propertyGridMate.SelectedObject = lstMate.SelectedItem;
        }

        /// <summary>
        /// Puts the edited program back in its place, so the list shows its new text.
        /// </summary>
        private void propertyGridMate_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            lstMate.Items[lstMate.SelectedIndex] = lstMate.SelectedItem;
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            MateObj mate = lstMate.SelectedItem as MateObj;
            if (mate == null)
            {
                MessageBox.Show("请选择节目");
                return;
            }
            Send(BufferPackage.BufferMate(ledConfig.Led.Addr, ledConfig.Led.FontCount, mate));
        }

        private void btnImportMulti_Click(object sender, EventArgs e)
        {
            List<MateObj> matelist = new List<MateObj>();
            foreach (MateObj mate in lstMate.Items)
                matelist.Add(mate);
            foreach (byte[] data in BufferPackage.BufferMateMulti(ledConfig.Led.Addr, ledConfig.Led.FontCount, matelist))
            {
                if (!Send(data))
                    break;
            }
        }

        /// <summary>
        /// Form4 opens the same port itself, so sp1 is closed first; it needs a port name to load.
        /// </summary>
        private void btnPoll_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(com.PortName))
            {
                MessageBox.Show("请选择串口");
                return;
            }
            sp1.Close();
            new Form4(com, ledConfig).ShowDialog(this);
        }

        /// <summary>
        /// Runs on a serial-port thread, as in Form4; each reply is logged on the UI thread.
        /// </summary>
        private void sp1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            int n = sp1.BytesToRead;
            if (n > 0)
            {
                byte[] buffer = new byte[n];
                sp1.Read(buffer, 0, n);
                queue.Enqueue(buffer);
                while (queue.Find())
                {
                    int length = queue.GetLength();
                    byte[] data = new byte[length];
                    queue.Dequeue(data, 0, length);
                    BeginInvoke(new Action(() => Log("接收", data)));
                }
            }
        }

        //关闭串口
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            sp1.Close();
        }
    }
}
