/*
 * Lets the user edit the poll settings held in a LedConfig, send them to the device over a serial
 * port, and save them to disk. Form4_Load copies ledConfig.Poll into the four inputs and prepares
 * sp1 from com. btnSet_Click reads the inputs back, packs them with BufferPackage.BufferPoll,
 * writes the bytes to sp1 and then saves config.xml. Replies arriving on sp1 are collected in
 * queue, and each complete frame shows a success message.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace weltano
{
    /// <summary>
    /// 轮询板设置窗体
    /// </summary>
    public partial class Form4 : Form
    {
        //串口、led配置信息类
        Com com;
        /// <summary>
        /// Both are set only by the two-argument constructor, and both are read in Form4_Load and
        /// btnSet_Click.
        /// </summary>
        LedConfig ledConfig;

        /// <summary>
        /// 字节队列
        /// </summary>
        ByteQueue queue = new ByteQueue();

        /// <summary>
        /// 构造方法
        /// </summary>
        public Form4()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 构造方法，传递com、led对象
        /// </summary>
        /// <param name="_com"></param>
        /// <param name="_ledconfig"></param>
        public Form4(Com _com, LedConfig _ledconfig)
        {
            InitializeComponent();
            this.ledConfig = _ledconfig;
            this.com = _com;
        }

        /// <summary>
        /// Copies the stored poll settings into the inputs, then prepares sp1 from com; the port
        /// itself is opened later, on the first Set click.
        /// </summary>
        private void Form4_Load(object sender, EventArgs e)
        {
            cboPollType.Text = ledConfig.Poll.Type;
            txtPollInterval.Text = ledConfig.Poll.Interval.ToString();
            txtTerCount.Text = ledConfig.Poll.TerCount.ToString();
            txtWaitTime.Text = ledConfig.Poll.WaitTime.ToString();
            Helper.InitCom(com, ref sp1);//初始化串口
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            try
            {
                if (!sp1.IsOpen)
                {
                    sp1.Open();
                }
                // Fields are assigned one at a time, so if a later Convert.ToInt32 throws on empty
                // or non-numeric text, earlier fields keep their new values while nothing is sent
                // or saved.
                ledConfig.Poll.Type = cboPollType.Text;
                ledConfig.Poll.Interval = Convert.ToInt32(txtPollInterval.Text);
                ledConfig.Poll.TerCount = Convert.ToInt32(txtTerCount.Text);
                ledConfig.Poll.WaitTime = Convert.ToInt32(txtWaitTime.Text);
                byte[] data = BufferPackage.BufferPoll(ledConfig.Poll);
                sp1.Write(data, 0, data.Length);
                // The file is written only after the serial write returns, so a failed send leaves
                // config.xml unchanged.
                XmlHelper<LedConfig>.XmlWrite("config.xml", ledConfig);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Runs on a serial-port worker thread. It reads only the bytes available now and appends
        /// them to queue, so a reply split across events is joined there; the loop then removes
        /// GetLength bytes and shows one message for each time queue.Find returns true.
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
                    MessageBox.Show("设置成功");
                }
            }
        }

        //关闭串口
        private void Form4_FormClosing(object sender, FormClosingEventArgs e)
        {
            sp1.Close();
        }
    }
}
