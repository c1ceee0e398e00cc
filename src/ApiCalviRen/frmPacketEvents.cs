/*
 * Shows packets that a robot object reports through a packet event. Start subscribes a Receive
 * handler, with optional subsystem and request code triggers, and Stop unsubscribes it. Each
 * packet is shown as its two codes, a hex dump of its body, a running hit count and a numbered
 * decoded list. The handler re-posts itself to the UI thread before it touches any control, and
 * closing the form detaches it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace ApiCalviRen
{
	public partial class frmPacketEvents : Form
	{
		private delegate void ReceiveDelegate(ref FRRobot.FRCPacket vobjPacket);
		
		/// <summary>
		/// Failures with this HResult are ignored by the receive handler; any other failure's
		/// message is appended to the decoded list.
		/// </summary>
		private const int PacketErrorHResult = -2147219601;
		
		private FRRobot.FRCPacketEvent mobjPacketEvent;
		/// <summary>
		/// Only ever incremented, so the count carries on across Stop and Start.
		/// </summary>
		private int intHits;
		private FRRobotDemo FRRobotDemo;
		
		public frmPacketEvents()
		{
			InitializeComponent();
            if (FRRobotDemo == null)
            {
                FRRobotDemo = new FRRobotDemo();
            }
            this.MinimumSize = this.Size;
		}
		
		private void frmPacketEvents_Load(System.Object sender, System.EventArgs e)
		{
			txtBody.Text = string.Empty;
			lsbDecodedBody.Items.Clear();
		}
		
		private void cmdStartStop_Click(System.Object sender, System.EventArgs e)
		{
			// A null event object means stopped, so the button toggles on this field alone.
			if (mobjPacketEvent == null)
			{
				// If short.Parse rejects trigger text, the catch shows the message and the field
				// stays null, so the form stays stopped.
				try
				{
					// An empty trigger leaves its code out (Missing), so any code matches.
					mobjPacketEvent = FRRobotDemo.gobjRobot.CreatePacketEvent(
						txtSubSystemCodeTrig.Text == string.Empty ? Type.Missing : (object)short.Parse(txtSubSystemCodeTrig.Text),
						txtRequestCodeTrig.Text == string.Empty ? Type.Missing : (object)short.Parse(txtRequestCodeTrig.Text),
						Type.Missing);
					mobjPacketEvent.Receive += mobjPacketEvent_Receive;
					cmdStartStop.Text = "Stop";
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message, "cmdStartStop_Click");
				}
			}
			else
			{
				mobjPacketEvent.Receive -= mobjPacketEvent_Receive;
				mobjPacketEvent = null;
				cmdStartStop.Text = "Start";
			}
		}
		
		private void frmPacketEvents_FormClosed(System.Object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			if (mobjPacketEvent != null)
			{
				mobjPacketEvent.Receive -= mobjPacketEvent_Receive;
				mobjPacketEvent = null;
			}
		}
		
		private void mobjPacketEvent_Receive(ref FRRobot.FRCPacket vobjPacket)
		{
			// The packet is handed to BeginInvoke in an object array, and this call returns at
			// once.
			if (this.InvokeRequired) {
				ReceiveDelegate d = new ReceiveDelegate(mobjPacketEvent_Receive);
				this.BeginInvoke(d, new object[] {vobjPacket});
				return;
			}
			int intBodySize;
			byte[] byteBody;
			string strTmp;
			short i;
            intBodySize = vobjPacket.Body.GetLength(0);
            byteBody = new byte[intBodySize];
            try
            {
                this.txtSubSystemCode.Text = vobjPacket.SubSystemCode.ToString();
                this.txtRequestCode.Text = vobjPacket.RequestCode.ToString();
                Array.Copy(vobjPacket.Body, byteBody, intBodySize);
                strTmp = string.Empty;
                // Each byte becomes two hex digits and a space, e.g. 10 gives "0A " and 255 gives
                // "FF ".
                for (i = 0; i < intBodySize; i++)
                {
                    if (byteBody[i] < 16)
                        strTmp = strTmp + "0"; //HEX-Darstellung mit führender "0"
                    strTmp += byteBody[i].ToString("X") + " ";
                }
                this.txtBody.Text = strTmp;
                this.FRRobotDemo.LogEvent(this, "PacketEvent - SSC:" + this.txtSubSystemCode.Text + ", RQC:" + this.txtRequestCode.Text);
                this.intHits += 1;
                this.txtHits.Text = this.intHits.ToString();
                lsbDecodedBody.Items.Clear();
                // Tries indices 0 to 100 and numbers them from 1. The first DecodeBody failure
                // ends the loop and jumps to the catch.
                for (i = 0; i <= 100; i++)
                {
                    lsbDecodedBody.Items.Add(string.Format("{0,4}:  {1}", i + 1, vobjPacket.DecodeBody(i).ToString()));
                }
            }
            catch (Exception e)
            {
                if (e.HResult != PacketErrorHResult)
                {
                    lsbDecodedBody.Items.Add(e.Message);
                }
            }
		}
	}
}
