using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace GardeVia
{
    [DesignerGenerated()]
    public partial class Form_Main : Form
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
        internal TextBox Display_Status;
        internal Label Label1;
        internal TextBox Channel_Set;
        internal Button Chanel_Set_All;
        internal Label Label2;
        internal GroupBox GroupBox1;
        internal Label Label5;
        internal Label Label4;
        internal Label Label3;
        internal GroupBox GroupBox2;
        internal RadioButton Neg_Edge;
        internal RadioButton Pos_Edge;
        internal NumericUpDown Num_Delay;
        internal NumericUpDown Num_Thresh;
        internal NumericUpDown Num_Chan;
        internal Button set_all_delays;
        internal Button Set_all_edges;
        internal GroupBox GroupBox3;
        internal Label Label7;
        internal NumericUpDown Num_count_time;
        internal NumericUpDown Num_Coinc_win;
        internal Label Label6;
        internal Label Label8;
        internal NumericUpDown Num_pattern_select;
        internal Button Button1;
        internal Button Button15;
        internal Button Button14;
        internal Button Button13;
        internal Button Button12;
        internal Button Button11;
        internal Button Button10;
        internal Button Button9;
        internal Button Button8;
        internal Button Button7;
        internal Button Button6;
        internal Button Button5;
        internal Button Button4;
        internal Button Button3;
        internal Button Button2;
        internal Button Button16;
        internal GroupBox GroupBox4;
        internal GroupBox GroupBox5;
        internal Label Label10;
        internal TextBox Disp_actual_time;
        internal Label Label9;
        internal Timer Timer1;
        internal RichTextBox Disp_Pattern_RTF;
        internal RichTextBox Disp_Coinc_Counts;
        internal Label Label11;
        internal Button Button_Set2Default;
        internal Button Button_Refert2Default;
        internal Button Button_Load_Config;
        internal Button Button_Save_Config;
        internal Button Button_Save_Data;
        internal TextBox Disp_CSV_File;
        internal Label Label12;
        internal OpenFileDialog OpenFileDialog1;
        internal SaveFileDialog SaveFileDialog1;
        internal Button Button_Correlation_Viewer;
        internal Label Label28;
        internal Label Label27;
        internal Label Label26;
        internal Label Label25;
        internal Label Label24;
        internal Label Label23;
        internal Label Label22;
        internal Label Label21;
        internal Label Label20;
        internal Label Label19;
        internal Label Label18;
        internal Label Label17;
        internal Label Label16;
        internal Label Label15;
        internal Label Label14;
        internal Label Label13;
        internal Button Btn_connect_unit;
        internal NumericUpDown Num_unit;
        internal Button Btn_FG;
        internal Label Label31;
        internal Label Label30;
        internal Label Label29;
        internal NumericUpDown Num_FGWidth;
        internal NumericUpDown Num_FG_Per;
        internal Label Label32;
        internal RichTextBox Disp_singles_counts;

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Main));
            this.Display_Status = new TextBox();
            this.Label1 = new Label();
            this.Channel_Set = new TextBox();
            this.Chanel_Set_All = new Button();
            this.Label2 = new Label();
            this.GroupBox1 = new GroupBox();
            this.Label32 = new Label();
            this.Label31 = new Label();
            this.Label30 = new Label();
            this.Label29 = new Label();
            this.Num_FGWidth = new NumericUpDown();
            this.Num_FG_Per = new NumericUpDown();
            this.Btn_FG = new Button();
            this.Num_unit = new NumericUpDown();
            this.Label11 = new Label();
            this.Button_Set2Default = new Button();
            this.Button_Refert2Default = new Button();
            this.Button_Load_Config = new Button();
            this.Button_Save_Config = new Button();
            this.set_all_delays = new Button();
            this.Label5 = new Label();
            this.Label4 = new Label();
            this.Label3 = new Label();
            this.GroupBox2 = new GroupBox();
            this.Set_all_edges = new Button();
            this.Neg_Edge = new RadioButton();
            this.Pos_Edge = new RadioButton();
            this.Num_Delay = new NumericUpDown();
            this.Num_Thresh = new NumericUpDown();
            this.Num_Chan = new NumericUpDown();
            this.GroupBox3 = new GroupBox();
            this.Label28 = new Label();
            this.Label27 = new Label();
            this.Label26 = new Label();
            this.Label25 = new Label();
            this.Label24 = new Label();
            this.Label23 = new Label();
            this.Label22 = new Label();
            this.Label21 = new Label();
            this.Label20 = new Label();
            this.Label19 = new Label();
            this.Label18 = new Label();
            this.Label17 = new Label();
            this.Label16 = new Label();
            this.Label15 = new Label();
            this.Label14 = new Label();
            this.Label13 = new Label();
            this.Disp_Pattern_RTF = new RichTextBox();
            this.Label10 = new Label();
            this.Disp_actual_time = new TextBox();
            this.Label9 = new Label();
            this.Button16 = new Button();
            this.Button15 = new Button();
            this.Num_pattern_select = new NumericUpDown();
            this.Button14 = new Button();
            this.Button13 = new Button();
            this.Button12 = new Button();
            this.Button11 = new Button();
            this.Button10 = new Button();
            this.Button9 = new Button();
            this.Button8 = new Button();
            this.Button7 = new Button();
            this.Button6 = new Button();
            this.Button5 = new Button();
            this.Button4 = new Button();
            this.Button3 = new Button();
            this.Button2 = new Button();
            this.Button1 = new Button();
            this.Label8 = new Label();
            this.Label7 = new Label();
            this.Num_count_time = new NumericUpDown();
            this.Num_Coinc_win = new NumericUpDown();
            this.Label6 = new Label();
            this.GroupBox4 = new GroupBox();
            this.Disp_singles_counts = new RichTextBox();
            this.GroupBox5 = new GroupBox();
            this.Disp_Coinc_Counts = new RichTextBox();
            this.Timer1 = new Timer(this.components);
            this.Button_Save_Data = new Button();
            this.Disp_CSV_File = new TextBox();
            this.Label12 = new Label();
            this.OpenFileDialog1 = new OpenFileDialog();
            this.SaveFileDialog1 = new SaveFileDialog();
            this.Button_Correlation_Viewer = new Button();
            this.Btn_connect_unit = new Button();
            this.GroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.Num_FGWidth).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.Num_FG_Per).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.Num_unit).BeginInit();
            this.GroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.Num_Delay).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.Num_Thresh).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.Num_Chan).BeginInit();
            this.GroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.Num_pattern_select).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.Num_count_time).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.Num_Coinc_win).BeginInit();
            this.GroupBox4.SuspendLayout();
            this.GroupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // Display_Status
            // 
            this.Display_Status.Location = new Point(6, 554);
            this.Display_Status.Multiline = true;
            this.Display_Status.Name = "Display_Status";
            this.Display_Status.ScrollBars = ScrollBars.Vertical;
            this.Display_Status.Size = new Size(238, 88);
            this.Display_Status.TabIndex = 0;
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.BackColor = Color.Gainsboro;
            this.Label1.Location = new Point(12, 551);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(37, 13);
            this.Label1.TabIndex = 1;
            this.Label1.Text = "Status";
            // 
            // Channel_Set
            // 
            this.Channel_Set.BackColor = SystemColors.ScrollBar;
            this.Channel_Set.Font = new Font("Courier New", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Channel_Set.Location = new Point(6, 130);
            this.Channel_Set.Multiline = true;
            this.Channel_Set.Name = "Channel_Set";
            this.Channel_Set.Size = new Size(238, 244);
            this.Channel_Set.TabIndex = 3;
            this.Channel_Set.Text = resources.GetString("_Channel_Set.Text");
            this.Channel_Set.MouseClick += new MouseEventHandler(this.Channel_Set_Clicked);
            // 
            // Chanel_Set_All
            // 
            this.Chanel_Set_All.Font = new Font("Lucida Console", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Chanel_Set_All.Location = new Point(0, 54);
            this.Chanel_Set_All.Name = "Chanel_Set_All";
            this.Chanel_Set_All.Size = new Size(37, 21);
            this.Chanel_Set_All.TabIndex = 4;
            this.Chanel_Set_All.Text = "All";
            this.Chanel_Set_All.UseVisualStyleBackColor = true;
            this.Chanel_Set_All.Click += new System.EventHandler(this.Chanel_Set_All_Click);
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Location = new Point(6, 121);
            this.Label2.Name = "Label2";
            this.Label2.Size = new Size(191, 13);
            this.Label2.TabIndex = 5;
            this.Label2.Text = "Channel Setting - Click on line to adjust";
            // 
            // GroupBox1
            // 
            this.GroupBox1.BackColor = SystemColors.GradientActiveCaption;
            this.GroupBox1.Controls.Add(this.Label32);
            this.GroupBox1.Controls.Add(this.Label31);
            this.GroupBox1.Controls.Add(this.Label30);
            this.GroupBox1.Controls.Add(this.Label29);
            this.GroupBox1.Controls.Add(this.Num_FGWidth);
            this.GroupBox1.Controls.Add(this.Num_FG_Per);
            this.GroupBox1.Controls.Add(this.Btn_FG);
            this.GroupBox1.Controls.Add(this.Num_unit);
            this.GroupBox1.Controls.Add(this.Display_Status);
            this.GroupBox1.Controls.Add(this.Label11);
            this.GroupBox1.Controls.Add(this.Button_Set2Default);
            this.GroupBox1.Controls.Add(this.Button_Refert2Default);
            this.GroupBox1.Controls.Add(this.Button_Load_Config);
            this.GroupBox1.Controls.Add(this.Button_Save_Config);
            this.GroupBox1.Controls.Add(this.set_all_delays);
            this.GroupBox1.Controls.Add(this.Label5);
            this.GroupBox1.Controls.Add(this.Label4);
            this.GroupBox1.Controls.Add(this.Label2);
            this.GroupBox1.Controls.Add(this.Chanel_Set_All);
            this.GroupBox1.Controls.Add(this.Channel_Set);
            this.GroupBox1.Controls.Add(this.Label3);
            this.GroupBox1.Controls.Add(this.GroupBox2);
            this.GroupBox1.Controls.Add(this.Num_Delay);
            this.GroupBox1.Controls.Add(this.Num_Thresh);
            this.GroupBox1.Controls.Add(this.Num_Chan);
            this.GroupBox1.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.GroupBox1.Location = new Point(2, 12);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new Size(247, 643);
            this.GroupBox1.TabIndex = 7;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.Text = "Parameters";
            // 
            // Label32
            // 
            this.Label32.AutoSize = true;
            this.Label32.Location = new Point(158, 517);
            this.Label32.Name = "Label32";
            this.Label32.Size = new Size(43, 13);
            this.Label32.TabIndex = 24;
            this.Label32.Text = "Unit Nr.";
            // 
            // Label31
            // 
            this.Label31.AutoSize = true;
            this.Label31.Location = new Point(163, 461);
            this.Label31.Name = "Label31";
            this.Label31.Size = new Size(51, 13);
            this.Label31.TabIndex = 23;
            this.Label31.Text = "Wid/5 ns";
            // 
            // Label30
            // 
            this.Label30.AutoSize = true;
            this.Label30.Location = new Point(87, 462);
            this.Label30.Name = "Label30";
            this.Label30.Size = new Size(48, 13);
            this.Label30.TabIndex = 22;
            this.Label30.Text = "Per/5 ns";
            // 
            // Label29
            // 
            this.Label29.AutoSize = true;
            this.Label29.Location = new Point(22, 460);
            this.Label29.Name = "Label29";
            this.Label29.Size = new Size(57, 13);
            this.Label29.TabIndex = 21;
            this.Label29.Text = "FG On/Off";
            // 
            // Num_FGWidth
            // 
            this.Num_FGWidth.Location = new Point(155, 474);
            this.Num_FGWidth.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.Num_FGWidth.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.Num_FGWidth.Name = "Num_FGWidth";
            this.Num_FGWidth.Size = new Size(61, 20);
            this.Num_FGWidth.TabIndex = 20;
            this.Num_FGWidth.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // Num_FG_Per
            // 
            this.Num_FG_Per.Location = new Point(87, 474);
            this.Num_FG_Per.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.Num_FG_Per.Name = "Num_FG_Per";
            this.Num_FG_Per.Size = new Size(62, 20);
            this.Num_FG_Per.TabIndex = 19;
            this.Num_FG_Per.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // Btn_FG
            // 
            this.Btn_FG.Location = new Point(18, 471);
            this.Btn_FG.Name = "Btn_FG";
            this.Btn_FG.Size = new Size(61, 23);
            this.Btn_FG.TabIndex = 13;
            this.Btn_FG.Text = "ON";
            this.Btn_FG.UseVisualStyleBackColor = true;
            this.Btn_FG.Click += new System.EventHandler(this.Btn_FG_Click);
            // 
            // Num_unit
            // 
            this.Num_unit.Location = new Point(201, 514);
            this.Num_unit.Maximum = new decimal(new int[] { 16, 0, 0, 0 });
            this.Num_unit.Name = "Num_unit";
            this.Num_unit.Size = new Size(43, 20);
            this.Num_unit.TabIndex = 18;
            this.Num_unit.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // Label11
            // 
            this.Label11.AutoSize = true;
            this.Label11.Location = new Point(10, 374);
            this.Label11.Name = "Label11";
            this.Label11.Size = new Size(74, 13);
            this.Label11.TabIndex = 12;
            this.Label11.Text = "Configurations";
            // 
            // Button_Set2Default
            // 
            this.Button_Set2Default.Enabled = false;
            this.Button_Set2Default.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.Button_Set2Default.Location = new Point(43, 419);
            this.Button_Set2Default.Name = "Button_Set2Default";
            this.Button_Set2Default.Size = new Size(83, 39);
            this.Button_Set2Default.TabIndex = 11;
            this.Button_Set2Default.Text = "Set as Default";
            this.Button_Set2Default.UseVisualStyleBackColor = true;
            // 
            // Button_Refert2Default
            // 
            this.Button_Refert2Default.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.Button_Refert2Default.Location = new Point(43, 379);
            this.Button_Refert2Default.Name = "Button_Refert2Default";
            this.Button_Refert2Default.Size = new Size(83, 41);
            this.Button_Refert2Default.TabIndex = 10;
            this.Button_Refert2Default.Text = "Revert to Default";
            this.Button_Refert2Default.UseVisualStyleBackColor = true;
            this.Button_Refert2Default.Click += new System.EventHandler(this.Button_Refert2Default_Click);
            // 
            // Button_Load_Config
            // 
            this.Button_Load_Config.Enabled = false;
            this.Button_Load_Config.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Button_Load_Config.Location = new Point(140, 379);
            this.Button_Load_Config.Name = "Button_Load_Config";
            this.Button_Load_Config.Size = new Size(87, 40);
            this.Button_Load_Config.TabIndex = 9;
            this.Button_Load_Config.Text = "Load From...";
            this.Button_Load_Config.UseVisualStyleBackColor = true;
            // 
            // Button_Save_Config
            // 
            this.Button_Save_Config.Enabled = false;
            this.Button_Save_Config.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Button_Save_Config.Location = new Point(140, 421);
            this.Button_Save_Config.Name = "Button_Save_Config";
            this.Button_Save_Config.Size = new Size(87, 37);
            this.Button_Save_Config.TabIndex = 8;
            this.Button_Save_Config.Text = "Save As,,,";
            this.Button_Save_Config.UseVisualStyleBackColor = true;
            // 
            // set_all_delays
            // 
            this.set_all_delays.Font = new Font("Lucida Console", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.set_all_delays.Location = new Point(0, 96);
            this.set_all_delays.Name = "set_all_delays";
            this.set_all_delays.Size = new Size(37, 19);
            this.set_all_delays.TabIndex = 7;
            this.set_all_delays.Text = "All";
            this.set_all_delays.UseVisualStyleBackColor = true;
            this.set_all_delays.Click += new System.EventHandler(this.set_all_delays_Click);
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.Location = new Point(27, 80);
            this.Label5.Name = "Label5";
            this.Label5.Size = new Size(54, 13);
            this.Label5.TabIndex = 6;
            this.Label5.Text = "Delay [ns]";
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.Location = new Point(10, 39);
            this.Label4.Name = "Label4";
            this.Label4.Size = new Size(70, 13);
            this.Label4.TabIndex = 5;
            this.Label4.Text = "Threshold [V]";
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Location = new Point(46, 16);
            this.Label3.Name = "Label3";
            this.Label3.Size = new Size(84, 13);
            this.Label3.TabIndex = 4;
            this.Label3.Text = "Tune Channel #";
            // 
            // GroupBox2
            // 
            this.GroupBox2.BackColor = SystemColors.GradientActiveCaption;
            this.GroupBox2.Controls.Add(this.Set_all_edges);
            this.GroupBox2.Controls.Add(this.Neg_Edge);
            this.GroupBox2.Controls.Add(this.Pos_Edge);
            this.GroupBox2.Location = new Point(107, 39);
            this.GroupBox2.Name = "GroupBox2";
            this.GroupBox2.Size = new Size(124, 66);
            this.GroupBox2.TabIndex = 3;
            this.GroupBox2.TabStop = false;
            this.GroupBox2.Text = "Polarity";
            // 
            // Set_all_edges
            // 
            this.Set_all_edges.Font = new Font("Lucida Console", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Set_all_edges.Location = new Point(81, 6);
            this.Set_all_edges.Name = "Set_all_edges";
            this.Set_all_edges.Size = new Size(39, 19);
            this.Set_all_edges.TabIndex = 8;
            this.Set_all_edges.Text = "All";
            this.Set_all_edges.UseVisualStyleBackColor = true;
            this.Set_all_edges.Click += new System.EventHandler(this.Set_all_edges_Click);
            // 
            // Neg_Edge
            // 
            this.Neg_Edge.AutoSize = true;
            this.Neg_Edge.Location = new Point(15, 40);
            this.Neg_Edge.Name = "Neg_Edge";
            this.Neg_Edge.Size = new Size(73, 17);
            this.Neg_Edge.TabIndex = 1;
            this.Neg_Edge.TabStop = true;
            this.Neg_Edge.Text = "Neg Edge";
            this.Neg_Edge.UseVisualStyleBackColor = true;
            // 
            // Pos_Edge
            // 
            this.Pos_Edge.AutoSize = true;
            this.Pos_Edge.Location = new Point(15, 23);
            this.Pos_Edge.Name = "Pos_Edge";
            this.Pos_Edge.Size = new Size(71, 17);
            this.Pos_Edge.TabIndex = 0;
            this.Pos_Edge.TabStop = true;
            this.Pos_Edge.Text = "Pos Edge";
            this.Pos_Edge.UseVisualStyleBackColor = true;
            this.Pos_Edge.CheckedChanged += new System.EventHandler(this.Pos_Edge_CheckedChanged);
            // 
            // Num_Delay
            // 
            this.Num_Delay.DecimalPlaces = 2;
            this.Num_Delay.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Num_Delay.Increment = new decimal(new int[] { 15625, 0, 0, 327680 });
            this.Num_Delay.Location = new Point(43, 96);
            this.Num_Delay.Maximum = new decimal(new int[] { 20000, 0, 0, 0 });
            this.Num_Delay.Name = "Num_Delay";
            this.Num_Delay.Size = new Size(59, 21);
            this.Num_Delay.TabIndex = 2;
            this.Num_Delay.ValueChanged += new System.EventHandler(this.Num_Delay_ValueChanged);
            // 
            // Num_Thresh
            // 
            this.Num_Thresh.DecimalPlaces = 3;
            this.Num_Thresh.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Num_Thresh.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.Num_Thresh.Location = new Point(43, 56);
            this.Num_Thresh.Maximum = new decimal(new int[] { 2, 0, 0, 0 });
            this.Num_Thresh.Minimum = new decimal(new int[] { 2, 0, 0, -2147483648 });
            this.Num_Thresh.Name = "Num_Thresh";
            this.Num_Thresh.Size = new Size(60, 21);
            this.Num_Thresh.TabIndex = 1;
            this.Num_Thresh.Value = new decimal(new int[] { 5, 0, 0, 65536 });
            this.Num_Thresh.ValueChanged += new System.EventHandler(this.Num_Thresh_ValueChanged);
            // 
            // Num_Chan
            // 
            this.Num_Chan.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Num_Chan.Location = new Point(155, 13);
            this.Num_Chan.Maximum = new decimal(new int[] { 16, 0, 0, 0 });
            this.Num_Chan.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.Num_Chan.Name = "Num_Chan";
            this.Num_Chan.Size = new Size(47, 21);
            this.Num_Chan.TabIndex = 0;
            this.Num_Chan.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.Num_Chan.ValueChanged += new System.EventHandler(this.Num_Chan_ValueChanged);
            // 
            // GroupBox3
            // 
            this.GroupBox3.BackColor = SystemColors.GradientActiveCaption;
            this.GroupBox3.Controls.Add(this.Label28);
            this.GroupBox3.Controls.Add(this.Label27);
            this.GroupBox3.Controls.Add(this.Label26);
            this.GroupBox3.Controls.Add(this.Label25);
            this.GroupBox3.Controls.Add(this.Label24);
            this.GroupBox3.Controls.Add(this.Label23);
            this.GroupBox3.Controls.Add(this.Label22);
            this.GroupBox3.Controls.Add(this.Label21);
            this.GroupBox3.Controls.Add(this.Label20);
            this.GroupBox3.Controls.Add(this.Label19);
            this.GroupBox3.Controls.Add(this.Label18);
            this.GroupBox3.Controls.Add(this.Label17);
            this.GroupBox3.Controls.Add(this.Label16);
            this.GroupBox3.Controls.Add(this.Label15);
            this.GroupBox3.Controls.Add(this.Label14);
            this.GroupBox3.Controls.Add(this.Label13);
            this.GroupBox3.Controls.Add(this.Disp_Pattern_RTF);
            this.GroupBox3.Controls.Add(this.Label10);
            this.GroupBox3.Controls.Add(this.Disp_actual_time);
            this.GroupBox3.Controls.Add(this.Label9);
            this.GroupBox3.Controls.Add(this.Button16);
            this.GroupBox3.Controls.Add(this.Button15);
            this.GroupBox3.Controls.Add(this.Num_pattern_select);
            this.GroupBox3.Controls.Add(this.Button14);
            this.GroupBox3.Controls.Add(this.Button13);
            this.GroupBox3.Controls.Add(this.Button12);
            this.GroupBox3.Controls.Add(this.Button11);
            this.GroupBox3.Controls.Add(this.Button10);
            this.GroupBox3.Controls.Add(this.Button9);
            this.GroupBox3.Controls.Add(this.Button8);
            this.GroupBox3.Controls.Add(this.Button7);
            this.GroupBox3.Controls.Add(this.Button6);
            this.GroupBox3.Controls.Add(this.Button5);
            this.GroupBox3.Controls.Add(this.Button4);
            this.GroupBox3.Controls.Add(this.Button3);
            this.GroupBox3.Controls.Add(this.Button2);
            this.GroupBox3.Controls.Add(this.Button1);
            this.GroupBox3.Controls.Add(this.Label8);
            this.GroupBox3.Controls.Add(this.Label7);
            this.GroupBox3.Controls.Add(this.Num_count_time);
            this.GroupBox3.Controls.Add(this.Num_Coinc_win);
            this.GroupBox3.Controls.Add(this.Label6);
            this.GroupBox3.Location = new Point(256, 12);
            this.GroupBox3.Name = "GroupBox3";
            this.GroupBox3.Size = new Size(287, 551);
            this.GroupBox3.TabIndex = 8;
            this.GroupBox3.TabStop = false;
            this.GroupBox3.Text = "Pattern Settings";
            // 
            // Label28
            // 
            this.Label28.AutoSize = true;
            this.Label28.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Label28.Location = new Point(254, 518);
            this.Label28.Name = "Label28";
            this.Label28.Size = new Size(29, 20);
            this.Label28.TabIndex = 60;
            this.Label28.Text = "16";
            // 
            // Label27
            // 
            this.Label27.AutoSize = true;
            this.Label27.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Label27.Location = new Point(254, 485);
            this.Label27.Name = "Label27";
            this.Label27.Size = new Size(29, 20);
            this.Label27.TabIndex = 59;
            this.Label27.Text = "15";
            // 
            // Label26
            // 
            this.Label26.AutoSize = true;
            this.Label26.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Label26.Location = new Point(254, 452);
            this.Label26.Name = "Label26";
            this.Label26.Size = new Size(29, 20);
            this.Label26.TabIndex = 58;
            this.Label26.Text = "14";
            // 
            // Label25
            // 
            this.Label25.AutoSize = true;
            this.Label25.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Label25.Location = new Point(253, 419);
            this.Label25.Name = "Label25";
            this.Label25.Size = new Size(29, 20);
            this.Label25.TabIndex = 57;
            this.Label25.Text = "13";
            // 
            // Label24
            // 
            this.Label24.AutoSize = true;
            this.Label24.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Label24.Location = new Point(253, 386);
            this.Label24.Name = "Label24";
            this.Label24.Size = new Size(29, 20);
            this.Label24.TabIndex = 56;
            this.Label24.Text = "12";
            // 
            // Label23
            // 
            this.Label23.AutoSize = true;
            this.Label23.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Label23.Location = new Point(253, 353);
            this.Label23.Name = "Label23";
            this.Label23.Size = new Size(29, 20);
            this.Label23.TabIndex = 55;
            this.Label23.Text = "11";
            // 
            // Label22
            // 
            this.Label22.AutoSize = true;
            this.Label22.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Label22.Location = new Point(253, 320);
            this.Label22.Name = "Label22";
            this.Label22.Size = new Size(29, 20);
            this.Label22.TabIndex = 54;
            this.Label22.Text = "10";
            // 
            // Label21
            // 
            this.Label21.AutoSize = true;
            this.Label21.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Label21.Location = new Point(258, 287);
            this.Label21.Name = "Label21";
            this.Label21.Size = new Size(19, 20);
            this.Label21.TabIndex = 53;
            this.Label21.Text = "9";
            // 
            // Label20
            // 
            this.Label20.AutoSize = true;
            this.Label20.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Label20.Location = new Point(258, 254);
            this.Label20.Name = "Label20";
            this.Label20.Size = new Size(19, 20);
            this.Label20.TabIndex = 52;
            this.Label20.Text = "8";
            // 
            // Label19
            // 
            this.Label19.AutoSize = true;
            this.Label19.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Label19.Location = new Point(258, 221);
            this.Label19.Name = "Label19";
            this.Label19.Size = new Size(19, 20);
            this.Label19.TabIndex = 51;
            this.Label19.Text = "7";
            // 
            // Label18
            // 
            this.Label18.AutoSize = true;
            this.Label18.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Label18.Location = new Point(259, 188);
            this.Label18.Name = "Label18";
            this.Label18.Size = new Size(19, 20);
            this.Label18.TabIndex = 50;
            this.Label18.Text = "6";
            // 
            // Label17
            // 
            this.Label17.AutoSize = true;
            this.Label17.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Label17.Location = new Point(258, 155);
            this.Label17.Name = "Label17";
            this.Label17.Size = new Size(19, 20);
            this.Label17.TabIndex = 49;
            this.Label17.Text = "5";
            // 
            // Label16
            // 
            this.Label16.AutoSize = true;
            this.Label16.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Label16.Location = new Point(259, 122);
            this.Label16.Name = "Label16";
            this.Label16.Size = new Size(19, 20);
            this.Label16.TabIndex = 48;
            this.Label16.Text = "4";
            // 
            // Label15
            // 
            this.Label15.AutoSize = true;
            this.Label15.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Label15.Location = new Point(258, 91);
            this.Label15.Name = "Label15";
            this.Label15.Size = new Size(19, 20);
            this.Label15.TabIndex = 47;
            this.Label15.Text = "3";
            // 
            // Label14
            // 
            this.Label14.AutoSize = true;
            this.Label14.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Label14.Location = new Point(259, 56);
            this.Label14.Name = "Label14";
            this.Label14.Size = new Size(19, 20);
            this.Label14.TabIndex = 46;
            this.Label14.Text = "2";
            // 
            // Label13
            // 
            this.Label13.AutoSize = true;
            this.Label13.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Label13.Location = new Point(259, 23);
            this.Label13.Name = "Label13";
            this.Label13.Size = new Size(19, 20);
            this.Label13.TabIndex = 45;
            this.Label13.Text = "1";
            // 
            // Disp_Pattern_RTF
            // 
            this.Disp_Pattern_RTF.BackColor = SystemColors.ScrollBar;
            this.Disp_Pattern_RTF.Font = new Font("Courier New", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Disp_Pattern_RTF.Location = new Point(6, 149);
            this.Disp_Pattern_RTF.Name = "Disp_Pattern_RTF";
            this.Disp_Pattern_RTF.Size = new Size(196, 398);
            this.Disp_Pattern_RTF.TabIndex = 13;
            this.Disp_Pattern_RTF.Text = resources.GetString("_Disp_Pattern_RTF.Text");
            this.Disp_Pattern_RTF.MouseClick += new MouseEventHandler(this.Disp_Patterns_TextChanged);
            // 
            // Label10
            // 
            this.Label10.AutoSize = true;
            this.Label10.Location = new Point(109, 67);
            this.Label10.Name = "Label10";
            this.Label10.Size = new Size(61, 26);
            this.Label10.TabIndex = 44;
            this.Label10.Text = "Count Time\r\nActual  [s]";
            // 
            // Disp_actual_time
            // 
            this.Disp_actual_time.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Disp_actual_time.Location = new Point(112, 98);
            this.Disp_actual_time.Name = "Disp_actual_time";
            this.Disp_actual_time.ReadOnly = true;
            this.Disp_actual_time.Size = new Size(56, 21);
            this.Disp_actual_time.TabIndex = 43;
            // 
            // Label9
            // 
            this.Label9.AutoSize = true;
            this.Label9.Location = new Point(3, 133);
            this.Label9.Name = "Label9";
            this.Label9.Size = new Size(186, 13);
            this.Label9.TabIndex = 14;
            this.Label9.Text = "Pattern Setting - Click on line to adjust";
            // 
            // Button16
            // 
            this.Button16.BackColor = Color.LightGray;
            this.Button16.Location = new Point(205, 514);
            this.Button16.Margin = new Padding(0);
            this.Button16.Name = "Button16";
            this.Button16.Size = new Size(43, 33);
            this.Button16.TabIndex = 42;
            this.Button16.Text = "Off";
            this.Button16.UseVisualStyleBackColor = false;
            this.Button16.Click += new System.EventHandler(this.Button1_Click);
            // 
            // Button15
            // 
            this.Button15.BackColor = Color.LightGray;
            this.Button15.Location = new Point(205, 481);
            this.Button15.Margin = new Padding(0);
            this.Button15.Name = "Button15";
            this.Button15.Size = new Size(43, 33);
            this.Button15.TabIndex = 41;
            this.Button15.Text = "Off";
            this.Button15.UseVisualStyleBackColor = false;
            this.Button15.Click += new System.EventHandler(this.Button1_Click);
            // 
            // Num_pattern_select
            // 
            this.Num_pattern_select.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Num_pattern_select.Location = new Point(112, 39);
            this.Num_pattern_select.Maximum = new decimal(new int[] { 64, 0, 0, 0 });
            this.Num_pattern_select.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.Num_pattern_select.Name = "Num_pattern_select";
            this.Num_pattern_select.Size = new Size(59, 21);
            this.Num_pattern_select.TabIndex = 5;
            this.Num_pattern_select.UpDownAlign = LeftRightAlignment.Left;
            this.Num_pattern_select.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.Num_pattern_select.ValueChanged += new System.EventHandler(this.Num_pattern_select_ValueChanged);
            // 
            // Button14
            // 
            this.Button14.BackColor = Color.LightGray;
            this.Button14.Location = new Point(205, 448);
            this.Button14.Margin = new Padding(0);
            this.Button14.Name = "Button14";
            this.Button14.Size = new Size(43, 33);
            this.Button14.TabIndex = 40;
            this.Button14.Text = "Off";
            this.Button14.UseVisualStyleBackColor = false;
            this.Button14.Click += new System.EventHandler(this.Button1_Click);
            // 
            // Button13
            // 
            this.Button13.BackColor = Color.LightGray;
            this.Button13.Location = new Point(205, 415);
            this.Button13.Margin = new Padding(0);
            this.Button13.Name = "Button13";
            this.Button13.Size = new Size(43, 33);
            this.Button13.TabIndex = 39;
            this.Button13.Text = "Off";
            this.Button13.UseVisualStyleBackColor = false;
            this.Button13.Click += new System.EventHandler(this.Button1_Click);
            // 
            // Button12
            // 
            this.Button12.BackColor = Color.LightGray;
            this.Button12.Location = new Point(205, 382);
            this.Button12.Margin = new Padding(0);
            this.Button12.Name = "Button12";
            this.Button12.Size = new Size(43, 33);
            this.Button12.TabIndex = 38;
            this.Button12.Text = "Off";
            this.Button12.UseVisualStyleBackColor = false;
            this.Button12.Click += new System.EventHandler(this.Button1_Click);
            // 
            // Button11
            // 
            this.Button11.BackColor = Color.LightGray;
            this.Button11.Location = new Point(205, 349);
            this.Button11.Margin = new Padding(0);
            this.Button11.Name = "Button11";
            this.Button11.Size = new Size(43, 33);
            this.Button11.TabIndex = 37;
            this.Button11.Text = "Off";
            this.Button11.UseVisualStyleBackColor = false;
            this.Button11.Click += new System.EventHandler(this.Button1_Click);
            // 
            // Button10
            // 
            this.Button10.BackColor = Color.LightGray;
            this.Button10.Location = new Point(205, 316);
            this.Button10.Margin = new Padding(0);
            this.Button10.Name = "Button10";
            this.Button10.Size = new Size(43, 33);
            this.Button10.TabIndex = 36;
            this.Button10.Text = "Off";
            this.Button10.UseVisualStyleBackColor = false;
            this.Button10.Click += new System.EventHandler(this.Button1_Click);
            // 
            // Button9
            // 
            this.Button9.BackColor = Color.LightGray;
            this.Button9.Location = new Point(205, 283);
            this.Button9.Margin = new Padding(0);
            this.Button9.Name = "Button9";
            this.Button9.Size = new Size(43, 33);
            this.Button9.TabIndex = 35;
            this.Button9.Text = "Off";
            this.Button9.UseVisualStyleBackColor = false;
            this.Button9.Click += new System.EventHandler(this.Button1_Click);
            // 
            // Button8
            // 
            this.Button8.BackColor = Color.LightGray;
            this.Button8.Location = new Point(205, 250);
            this.Button8.Margin = new Padding(0);
            this.Button8.Name = "Button8";
            this.Button8.Size = new Size(43, 33);
            this.Button8.TabIndex = 34;
            this.Button8.Text = "Off";
            this.Button8.UseVisualStyleBackColor = false;
            this.Button8.Click += new System.EventHandler(this.Button1_Click);
            // 
            // Button7
            // 
            this.Button7.BackColor = Color.LightGray;
            this.Button7.Location = new Point(205, 217);
            this.Button7.Margin = new Padding(0);
            this.Button7.Name = "Button7";
            this.Button7.Size = new Size(43, 33);
            this.Button7.TabIndex = 33;
            this.Button7.Text = "Off";
            this.Button7.UseVisualStyleBackColor = false;
            this.Button7.Click += new System.EventHandler(this.Button1_Click);
            // 
            // Button6
            // 
            this.Button6.BackColor = Color.LightGray;
            this.Button6.Location = new Point(205, 184);
            this.Button6.Margin = new Padding(0);
            this.Button6.Name = "Button6";
            this.Button6.Size = new Size(43, 33);
            this.Button6.TabIndex = 32;
            this.Button6.Text = "Off";
            this.Button6.UseVisualStyleBackColor = false;
            this.Button6.Click += new System.EventHandler(this.Button1_Click);
            // 
            // Button5
            // 
            this.Button5.BackColor = Color.LightGray;
            this.Button5.Location = new Point(205, 151);
            this.Button5.Margin = new Padding(0);
            this.Button5.Name = "Button5";
            this.Button5.Size = new Size(43, 33);
            this.Button5.TabIndex = 31;
            this.Button5.Text = "Off";
            this.Button5.UseVisualStyleBackColor = false;
            this.Button5.Click += new System.EventHandler(this.Button1_Click);
            // 
            // Button4
            // 
            this.Button4.BackColor = Color.LightGray;
            this.Button4.Location = new Point(205, 118);
            this.Button4.Margin = new Padding(0);
            this.Button4.Name = "Button4";
            this.Button4.Size = new Size(43, 33);
            this.Button4.TabIndex = 30;
            this.Button4.Text = "Off";
            this.Button4.UseVisualStyleBackColor = false;
            this.Button4.Click += new System.EventHandler(this.Button1_Click);
            // 
            // Button3
            // 
            this.Button3.BackColor = Color.LightGray;
            this.Button3.Location = new Point(205, 85);
            this.Button3.Margin = new Padding(0);
            this.Button3.Name = "Button3";
            this.Button3.Size = new Size(43, 33);
            this.Button3.TabIndex = 29;
            this.Button3.Text = "Off";
            this.Button3.UseVisualStyleBackColor = false;
            this.Button3.Click += new System.EventHandler(this.Button1_Click);
            // 
            // Button2
            // 
            this.Button2.BackColor = Color.LightGray;
            this.Button2.Location = new Point(205, 52);
            this.Button2.Margin = new Padding(0);
            this.Button2.Name = "Button2";
            this.Button2.Size = new Size(43, 33);
            this.Button2.TabIndex = 28;
            this.Button2.Text = "Off";
            this.Button2.UseVisualStyleBackColor = false;
            this.Button2.Click += new System.EventHandler(this.Button1_Click);
            // 
            // Button1
            // 
            this.Button1.BackColor = Color.LightGray;
            this.Button1.Location = new Point(205, 18);
            this.Button1.Margin = new Padding(0);
            this.Button1.Name = "Button1";
            this.Button1.Size = new Size(43, 33);
            this.Button1.TabIndex = 27;
            this.Button1.Text = "Off";
            this.Button1.UseVisualStyleBackColor = false;
            this.Button1.Click += new System.EventHandler(this.Button1_Click);
            // 
            // Label8
            // 
            this.Label8.AutoSize = true;
            this.Label8.Location = new Point(106, 23);
            this.Label8.Name = "Label8";
            this.Label8.Size = new Size(83, 13);
            this.Label8.TabIndex = 6;
            this.Label8.Text = "Adjust Pattern #";
            // 
            // Label7
            // 
            this.Label7.AutoSize = true;
            this.Label7.Location = new Point(6, 82);
            this.Label7.Name = "Label7";
            this.Label7.Size = new Size(75, 13);
            this.Label7.TabIndex = 4;
            this.Label7.Text = "Count Time [s]";
            // 
            // Num_count_time
            // 
            this.Num_count_time.DecimalPlaces = 1;
            this.Num_count_time.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Num_count_time.Location = new Point(7, 98);
            this.Num_count_time.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.Num_count_time.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            this.Num_count_time.Name = "Num_count_time";
            this.Num_count_time.Size = new Size(60, 21);
            this.Num_count_time.TabIndex = 3;
            this.Num_count_time.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.Num_count_time.ValueChanged += new System.EventHandler(this.NumericUpDown2_ValueChanged);
            // 
            // Num_Coinc_win
            // 
            this.Num_Coinc_win.DecimalPlaces = 2;
            this.Num_Coinc_win.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Num_Coinc_win.Location = new Point(6, 39);
            this.Num_Coinc_win.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
            this.Num_Coinc_win.Minimum = new decimal(new int[] { 2, 0, 0, 65536 });
            this.Num_Coinc_win.Name = "Num_Coinc_win";
            this.Num_Coinc_win.Size = new Size(61, 21);
            this.Num_Coinc_win.TabIndex = 2;
            this.Num_Coinc_win.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.Num_Coinc_win.ValueChanged += new System.EventHandler(this.Num_Coinc_win_ValueChanged);
            // 
            // Label6
            // 
            this.Label6.AutoSize = true;
            this.Label6.Location = new Point(5, 23);
            this.Label6.Name = "Label6";
            this.Label6.Size = new Size(96, 13);
            this.Label6.TabIndex = 1;
            this.Label6.Text = "Coinc Window [ns]";
            // 
            // GroupBox4
            // 
            this.GroupBox4.BackColor = Color.YellowGreen;
            this.GroupBox4.Controls.Add(this.Disp_singles_counts);
            this.GroupBox4.Location = new Point(545, 12);
            this.GroupBox4.Name = "GroupBox4";
            this.GroupBox4.Size = new Size(263, 551);
            this.GroupBox4.TabIndex = 10;
            this.GroupBox4.TabStop = false;
            this.GroupBox4.Text = "Singles";
            // 
            // Disp_singles_counts
            // 
            this.Disp_singles_counts.BackColor = Color.Black;
            this.Disp_singles_counts.Font = new Font("Courier New", 21.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Disp_singles_counts.ForeColor = Color.LimeGreen;
            this.Disp_singles_counts.Location = new Point(10, 13);
            this.Disp_singles_counts.Name = "Disp_singles_counts";
            this.Disp_singles_counts.ReadOnly = true;
            this.Disp_singles_counts.RightToLeft = RightToLeft.Yes;
            this.Disp_singles_counts.ScrollBars = RichTextBoxScrollBars.None;
            this.Disp_singles_counts.Size = new Size(248, 532);
            this.Disp_singles_counts.TabIndex = 14;
            this.Disp_singles_counts.Text = resources.GetString("Disp_singles_counts.Text");
            // 
            // GroupBox5
            // 
            this.GroupBox5.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.GroupBox5.BackColor = Color.YellowGreen;
            this.GroupBox5.Controls.Add(this.Disp_Coinc_Counts);
            this.GroupBox5.Location = new Point(809, 12);
            this.GroupBox5.Name = "GroupBox5";
            this.GroupBox5.Size = new Size(290, 643);
            this.GroupBox5.TabIndex = 12;
            this.GroupBox5.TabStop = false;
            this.GroupBox5.Text = "Coincidences";
            // 
            // Disp_Coinc_Counts
            // 
            this.Disp_Coinc_Counts.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.Disp_Coinc_Counts.BackColor = Color.Black;
            this.Disp_Coinc_Counts.Font = new Font("Courier New", 21.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Disp_Coinc_Counts.ForeColor = Color.LimeGreen;
            this.Disp_Coinc_Counts.Location = new Point(7, 13);
            this.Disp_Coinc_Counts.Name = "Disp_Coinc_Counts";
            this.Disp_Coinc_Counts.ReadOnly = true;
            this.Disp_Coinc_Counts.RightToLeft = RightToLeft.Yes;
            this.Disp_Coinc_Counts.ScrollBars = RichTextBoxScrollBars.Vertical;
            this.Disp_Coinc_Counts.Size = new Size(277, 624);
            this.Disp_Coinc_Counts.TabIndex = 13;
            this.Disp_Coinc_Counts.Text = resources.GetString("Disp_Coinc_Counts.Text");
            // 
            // Timer1
            // 
            this.Timer1.Interval = 1000;
            this.Timer1.Tick += new System.EventHandler(this.Timer1_Tick);
            // 
            // Button_Save_Data
            // 
            this.Button_Save_Data.BackColor = Color.LightGray;
            this.Button_Save_Data.Location = new Point(573, 569);
            this.Button_Save_Data.Name = "Button_Save_Data";
            this.Button_Save_Data.Size = new Size(137, 33);
            this.Button_Save_Data.TabIndex = 13;
            this.Button_Save_Data.Text = "Start Saving Data to CSV";
            this.Button_Save_Data.UseVisualStyleBackColor = false;
            this.Button_Save_Data.Click += new System.EventHandler(this.Button_Save_Data_Click);
            // 
            // Disp_CSV_File
            // 
            this.Disp_CSV_File.Location = new Point(359, 569);
            this.Disp_CSV_File.Multiline = true;
            this.Disp_CSV_File.Name = "Disp_CSV_File";
            this.Disp_CSV_File.Size = new Size(210, 33);
            this.Disp_CSV_File.TabIndex = 14;
            this.Disp_CSV_File.Text = "Click Me To Set CSV File";
            this.Disp_CSV_File.MouseClick += new MouseEventHandler(this.Disp_CSV_File_Clicked);
            // 
            // Label12
            // 
            this.Label12.AutoSize = true;
            this.Label12.BackColor = Color.Gainsboro;
            this.Label12.Location = new Point(310, 569);
            this.Label12.Name = "Label12";
            this.Label12.Size = new Size(47, 13);
            this.Label12.TabIndex = 15;
            this.Label12.Text = "CSV File";
            // 
            // OpenFileDialog1
            // 
            this.OpenFileDialog1.FileName = "OpenFileDialog1";
            // 
            // SaveFileDialog1
            // 
            this.SaveFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.select_CSV_file2);
            // 
            // Button_Correlation_Viewer
            // 
            this.Button_Correlation_Viewer.Location = new Point(359, 619);
            this.Button_Correlation_Viewer.Name = "Button_Correlation_Viewer";
            this.Button_Correlation_Viewer.Size = new Size(137, 36);
            this.Button_Correlation_Viewer.TabIndex = 16;
            this.Button_Correlation_Viewer.Text = "Correlation Histogram";
            this.Button_Correlation_Viewer.UseVisualStyleBackColor = true;
            this.Button_Correlation_Viewer.Click += new System.EventHandler(this.Button_Correlation_Viewer_Click);
            // 
            // Btn_connect_unit
            // 
            this.Btn_connect_unit.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Btn_connect_unit.Location = new Point(8, 518);
            this.Btn_connect_unit.Name = "Btn_connect_unit";
            this.Btn_connect_unit.Size = new Size(136, 24);
            this.Btn_connect_unit.TabIndex = 17;
            this.Btn_connect_unit.Text = "Connect Unit";
            this.Btn_connect_unit.UseVisualStyleBackColor = true;
            this.Btn_connect_unit.Click += new System.EventHandler(this.Btn_connect_unit_Click);
            // 
            // Form_Main
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = Color.Blue;
            this.ClientSize = new Size(1111, 658);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.Btn_connect_unit);
            this.Controls.Add(this.Button_Correlation_Viewer);
            this.Controls.Add(this.Label12);
            this.Controls.Add(this.Disp_CSV_File);
            this.Controls.Add(this.Button_Save_Data);
            this.Controls.Add(this.GroupBox5);
            this.Controls.Add(this.GroupBox4);
            this.Controls.Add(this.GroupBox3);
            this.Controls.Add(this.GroupBox1);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "Form_Main";
            this.Text = "RENVATIX Logic 16 Correlation Viewer  - V0.35 - 21.04.2021 ";
            this.FormClosing += new FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form_Main_Load);
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.Num_FGWidth).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.Num_FG_Per).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.Num_unit).EndInit();
            this.GroupBox2.ResumeLayout(false);
            this.GroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.Num_Delay).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.Num_Thresh).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.Num_Chan).EndInit();
            this.GroupBox3.ResumeLayout(false);
            this.GroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.Num_pattern_select).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.Num_count_time).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.Num_Coinc_win).EndInit();
            this.GroupBox4.ResumeLayout(false);
            this.GroupBox5.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
