using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace GardeVia
{
    [DesignerGenerated()]
    public partial class Form_histogram : Form
    {
        // Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;
        internal Label Label1;
        internal Label Label2;
        internal NumericUpDown Num_start_channel;
        internal NumericUpDown Num_stop_channel;
        internal RichTextBox Disp_histogram;
        internal Timer Timer1;

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Label1 = new Label();
            this.Label2 = new Label();
            this.Num_start_channel = new NumericUpDown();
            this.Num_stop_channel = new NumericUpDown();
            this.Disp_histogram = new RichTextBox();
            this.Timer1 = new Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)this.Num_start_channel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.Num_stop_channel).BeginInit();
            this.SuspendLayout();
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new Point(12, 14);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(74, 13);
            this.Label1.TabIndex = 0;
            this.Label1.Text = "Start Channel";
            // 
            // Num_start_channel
            // 
            this.Num_start_channel.Location = new Point(92, 12);
            this.Num_start_channel.Maximum = new decimal(new int[] { 16, 0, 0, 0 });
            this.Num_start_channel.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.Num_start_channel.Name = "Num_start_channel";
            this.Num_start_channel.Size = new Size(47, 20);
            this.Num_start_channel.TabIndex = 1;
            this.Num_start_channel.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.Num_start_channel.ValueChanged += new System.EventHandler(this.Num_channel_ValueChanged);
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Location = new Point(160, 14);
            this.Label2.Name = "Label2";
            this.Label2.Size = new Size(74, 13);
            this.Label2.TabIndex = 2;
            this.Label2.Text = "Stop Channel";
            // 
            // Num_stop_channel
            // 
            this.Num_stop_channel.Location = new Point(240, 12);
            this.Num_stop_channel.Maximum = new decimal(new int[] { 16, 0, 0, 0 });
            this.Num_stop_channel.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.Num_stop_channel.Name = "Num_stop_channel";
            this.Num_stop_channel.Size = new Size(47, 20);
            this.Num_stop_channel.TabIndex = 3;
            this.Num_stop_channel.Value = new decimal(new int[] { 2, 0, 0, 0 });
            this.Num_stop_channel.ValueChanged += new System.EventHandler(this.Num_channel_ValueChanged);
            // 
            // Disp_histogram
            // 
            this.Disp_histogram.Font = new Font("Courier New", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Disp_histogram.Location = new Point(12, 40);
            this.Disp_histogram.Name = "Disp_histogram";
            this.Disp_histogram.ReadOnly = true;
            this.Disp_histogram.Size = new Size(460, 560);
            this.Disp_histogram.TabIndex = 4;
            this.Disp_histogram.Text = "";
            // 
            // Timer1
            // 
            this.Timer1.Interval = 1000;
            this.Timer1.Tick += new System.EventHandler(this.Timer1_Tick);
            // 
            // Form_histogram
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(484, 612);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.Num_start_channel);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Num_stop_channel);
            this.Controls.Add(this.Disp_histogram);
            this.Name = "Form_histogram";
            this.Text = "Correlation Histogram";
            this.FormClosing += new FormClosingEventHandler(this.Form_histogram_FormClosing);
            this.Load += new System.EventHandler(this.Form_histogram_Load);
            ((System.ComponentModel.ISupportInitialize)this.Num_start_channel).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.Num_stop_channel).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
