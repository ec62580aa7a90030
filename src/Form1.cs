/*
 * Watches a source folder and sorts its subfolders into a target folder. The Start button arms two
 * Windows Forms timers. On each tick of the first timer, OnTimedEvent walks every subfolder of the
 * source: badly named folders go to the Bad Releases list and may be deleted, and well-named ones
 * are listed with size, group and path. Each subfolder is then passed to the sortAlgo routines
 * picked by the checkboxes, and the folder-wide year, alphabetical and foreign sorts run at the
 * end. The second timer's checkNukes looks up each subfolder name on the orlydb search page and
 * lists the nuked ones. Settings are appended as comma-separated lines to Settings.conf and read
 * back by the Load button; the flag threadRunning is shared by Start, the tick, the path boxes and
 * the Clear button.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using HundredMilesSoftware.UltraID3Lib;

namespace autoSort
{
    /// <summary>
    /// Single window that owns all state; both timers tick on the UI thread, so scanning, web
    /// lookups and sorting all block the window while they run.
    /// </summary>
    public class Form1 : Form
    {
        // Declare class level ("global") declarations 
        private IContainer components;
        private Button button1;
        private GroupBox groupBox1;
        private TextBox textBox1;
        private Button button2;
        private Label label2;
        private TextBox textBox2;
        private Button button3;
        private Label label1;
        private GroupBox groupBox2;
        private CheckBox genres;
        private ProgressBar progressBar1;
        private CheckBox alpa;
        private CheckBox artist;
        private CheckBox year;
        private CheckBox makeToday;
        private GroupBox groupBox3;
        private Button add;
        private Button open;
        private Button Clear;
        private TabControl tabControl1;
        private TabPage tabPage2;
        private TabPage tabPage1;
        /// <summary>
        /// Set by Start and at the top of each tick, cleared at the end of a tick and by the bottom
        /// Clear button; it gates a second Start and the unlocking of the path boxes.
        /// </summary>
        private Boolean threadRunning;


        //path string 
        private String StartupPath = Application.StartupPath;
        /// <summary>
        /// Lives under a Settings folder beside the executable; add_Click creates that folder on
        /// first save, and open_Click and delete_Click look for the file at this same path.
        /// </summary>
        private String PathToSettingsConf = Application.StartupPath + "\\Settings\\Settings.conf";
        private ListBox systemLog;
        private Button clearX;
        private TabPage tabPage3;
        private Button delete;
        /// <summary>
        /// A Windows Forms timer, so its Tick handler OnTimedEvent runs on the UI thread and never
        /// overlaps itself; the interval is the trackBar1 value in seconds times 1000.
        /// </summary>
        private System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
        /// <summary>
        /// Drives checkNukes; its interval is the trackBar2 value in seconds times 1000, e.g. the
        /// default 50000 gives 50,000,000 ms.
        /// </summary>
        private System.Windows.Forms.Timer nukeTimer = new System.Windows.Forms.Timer();
        private NotifyIcon notifyIcon;
        private CheckBox cleanUp;
        private Label label4;
        private GroupBox groupBox7;
        private CheckBox dates;
        private TabPage tabPage6;
        private Label label8;
        private ListView newReleases;
        private ColumnHeader releasenameCol;
        private ColumnHeader SizeCol;
        private ColumnHeader GroupCol;
        private Label label15;
        private TextBox skipBiggerThan;
        private Label label17;
        private Label label16;
        private TextBox stopYear;
        private TextBox startYear;
        private CheckBox clearLog;
        private CheckBox autoDelete;
        private CheckBox sortBunch;
        private CheckBox foreign;
        private CheckBox foreignMovies;
        private Label dirSize;
        private GroupBox groupBox6;
        private Label label19;
        private Label label14;
        private Label label12;
        private Label label13;
        private TextBox discSpace;
        private TextBox oldRelease;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem copyReleaseToolStripMenuItem;
        private ListView badReleases;
        private ColumnHeader columnHeader1;
        private ToolStripMenuItem deleteReleaseToolStripMenuItem;
        private ColumnHeader columnHeader2;
        private ToolStripMenuItem openDirectoryToolStripMenuItem;
        private ContextMenuStrip contextMenuStrip2;
        private ColumnHeader columnHeader3;//path
        private ToolStripMenuItem copyReleaseToolStripMenuItem1;
        private ToolStripMenuItem deleteReleaseToolStripMenuItem1;
        private ToolStripMenuItem openDirectoryToolStripMenuItem1;
        private ColumnHeader columnHeader4;
        private GroupBox groupBox5;
        private Label label9;
        private Label label10;
        private TextBox nukeHours;
        private TrackBar trackBar2;
        private Label label11;
        private TextBox nukeMinutes;
        private GroupBox groupBox4;
        private Label label7;
        private Label label3;
        private TextBox minutes;
        private TrackBar trackBar1;
        private Label label5;
        private TextBox updateIntervall;
        private ListView nukeList;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader8;
        private CheckBox CheckNukes;
        private ContextMenuStrip contextMenuStrip3;
        private ToolStripMenuItem copyReleaseToolStripMenuItem2;
        private ToolStripMenuItem deleteReleaseToolStripMenuItem2;
        private ToolStripMenuItem openDirectoryToolStripMenuItem2;
        private ToolStripMenuItem openUrlToolStripMenuItem;
        private ColumnHeader columnHeader9;
        private ColumnHeader columnHeader10;





        /// <summary>
        /// Standard designer disposal: the container owns the context menus and the tray icon
        /// created with it, so disposing it releases them together with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if ((disposing && components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }




        //
        // Required by the Win Forms Designer 
        // 

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dirSize = new System.Windows.Forms.Label();
            this.delete = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.Clear = new System.Windows.Forms.Button();
            this.add = new System.Windows.Forms.Button();
            this.open = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.button3 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.button2 = new System.Windows.Forms.Button();
            this.cleanUp = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.foreignMovies = new System.Windows.Forms.CheckBox();
            this.foreign = new System.Windows.Forms.CheckBox();
            this.makeToday = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.alpa = new System.Windows.Forms.CheckBox();
            this.artist = new System.Windows.Forms.CheckBox();
            this.year = new System.Windows.Forms.CheckBox();
            this.genres = new System.Windows.Forms.CheckBox();
            this.dates = new System.Windows.Forms.CheckBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.systemLog = new System.Windows.Forms.ListBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.newReleases = new System.Windows.Forms.ListView();
            this.releasenameCol = new System.Windows.Forms.ColumnHeader();
            this.SizeCol = new System.Windows.Forms.ColumnHeader();
            this.GroupCol = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copyReleaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteReleaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openDirectoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.badReleases = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copyReleaseToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteReleaseToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.openDirectoryToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.nukeList = new System.Windows.Forms.ListView();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStrip3 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copyReleaseToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteReleaseToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.openDirectoryToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.openUrlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.nukeHours = new System.Windows.Forms.TextBox();
            this.trackBar2 = new System.Windows.Forms.TrackBar();
            this.label11 = new System.Windows.Forms.Label();
            this.nukeMinutes = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.minutes = new System.Windows.Forms.TextBox();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.label5 = new System.Windows.Forms.Label();
            this.updateIntervall = new System.Windows.Forms.TextBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.discSpace = new System.Windows.Forms.TextBox();
            this.oldRelease = new System.Windows.Forms.TextBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.CheckNukes = new System.Windows.Forms.CheckBox();
            this.sortBunch = new System.Windows.Forms.CheckBox();
            this.autoDelete = new System.Windows.Forms.CheckBox();
            this.clearLog = new System.Windows.Forms.CheckBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.stopYear = new System.Windows.Forms.TextBox();
            this.startYear = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.skipBiggerThan = new System.Windows.Forms.TextBox();
            this.clearX = new System.Windows.Forms.Button();
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.contextMenuStrip3.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar2)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Location = new System.Drawing.Point(1160, 745);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(56, 23);
            this.button1.TabIndex = 0;
            this.button1.Text = "Lets go! ";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dirSize);
            this.groupBox1.Controls.Add(this.delete);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.Clear);
            this.groupBox1.Controls.Add(this.add);
            this.groupBox1.Controls.Add(this.open);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.textBox2);
            this.groupBox1.Controls.Add(this.button3);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.textBox1);
            this.groupBox1.Controls.Add(this.button2);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(428, 142);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Options";
            // 
            // dirSize
            // 
            this.dirSize.AutoSize = true;
            this.dirSize.Location = new System.Drawing.Point(311, 114);
            this.dirSize.Name = "dirSize";
            this.dirSize.Size = new System.Drawing.Size(13, 13);
            this.dirSize.TabIndex = 3;
            this.dirSize.Text = "0";
            // 
            // delete
            // 
            this.delete.Location = new System.Drawing.Point(206, 111);
            this.delete.Name = "delete";
            this.delete.Size = new System.Drawing.Size(57, 23);
            this.delete.TabIndex = 11;
            this.delete.Text = "Delete";
            this.delete.UseVisualStyleBackColor = true;
            this.delete.Click += new System.EventHandler(this.delete_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(269, 114);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(36, 13);
            this.label8.TabIndex = 13;
            this.label8.Text = "Size : ";
            // 
            // Clear
            // 
            this.Clear.Location = new System.Drawing.Point(142, 111);
            this.Clear.Name = "Clear";
            this.Clear.Size = new System.Drawing.Size(58, 23);
            this.Clear.TabIndex = 10;
            this.Clear.Text = "Clear";
            this.Clear.UseVisualStyleBackColor = true;
            this.Clear.Click += new System.EventHandler(this.Clear_Click);
            // 
            // add
            // 
            this.add.Location = new System.Drawing.Point(75, 111);
            this.add.Name = "add";
            this.add.Size = new System.Drawing.Size(61, 23);
            this.add.TabIndex = 8;
            this.add.Text = "Save";
            this.add.UseVisualStyleBackColor = true;
            this.add.Click += new System.EventHandler(this.add_Click);
            // 
            // open
            // 
            this.open.Location = new System.Drawing.Point(6, 111);
            this.open.Name = "open";
            this.open.Size = new System.Drawing.Size(63, 23);
            this.open.TabIndex = 9;
            this.open.Text = "Load ";
            this.open.UseVisualStyleBackColor = true;
            this.open.Click += new System.EventHandler(this.open_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(31, 59);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(194, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Where should i put the sorted releases?";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(34, 75);
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            this.textBox2.Size = new System.Drawing.Size(378, 20);
            this.textBox2.TabIndex = 4;
            this.textBox2.Click += new System.EventHandler(this.textBox2_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(6, 73);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(22, 20);
            this.button3.TabIndex = 3;
            this.button3.Text = "...";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(31, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(104, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Browse Source Path";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(34, 36);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(378, 20);
            this.textBox1.TabIndex = 1;
            this.textBox1.Click += new System.EventHandler(this.textBox2_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(6, 36);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(22, 20);
            this.button2.TabIndex = 0;
            this.button2.Text = "...";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // cleanUp
            // 
            this.cleanUp.AutoSize = true;
            this.cleanUp.Checked = true;
            this.cleanUp.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cleanUp.Location = new System.Drawing.Point(34, 32);
            this.cleanUp.Name = "cleanUp";
            this.cleanUp.Size = new System.Drawing.Size(70, 17);
            this.cleanUp.TabIndex = 12;
            this.cleanUp.Text = "Clean Up";
            this.cleanUp.UseVisualStyleBackColor = true;
            this.cleanUp.CheckedChanged += new System.EventHandler(this.cleanUp_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.foreignMovies);
            this.groupBox2.Controls.Add(this.foreign);
            this.groupBox2.Controls.Add(this.makeToday);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.alpa);
            this.groupBox2.Controls.Add(this.artist);
            this.groupBox2.Controls.Add(this.year);
            this.groupBox2.Controls.Add(this.genres);
            this.groupBox2.Controls.Add(this.dates);
            this.groupBox2.Location = new System.Drawing.Point(13, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(380, 146);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Sorting Options";
            // 
            // foreignMovies
            // 
            this.foreignMovies.AutoSize = true;
            this.foreignMovies.Location = new System.Drawing.Point(11, 89);
            this.foreignMovies.Name = "foreignMovies";
            this.foreignMovies.Size = new System.Drawing.Size(64, 17);
            this.foreignMovies.TabIndex = 13;
            this.foreignMovies.Text = "Foreign ";
            this.foreignMovies.UseVisualStyleBackColor = true;
            // 
            // foreign
            // 
            this.foreign.AutoSize = true;
            this.foreign.Location = new System.Drawing.Point(156, 89);
            this.foreign.Name = "foreign";
            this.foreign.Size = new System.Drawing.Size(65, 17);
            this.foreign.TabIndex = 12;
            this.foreign.Text = "Foreign*";
            this.foreign.UseVisualStyleBackColor = true;
            // 
            // makeToday
            // 
            this.makeToday.AutoSize = true;
            this.makeToday.Location = new System.Drawing.Point(156, 20);
            this.makeToday.Name = "makeToday";
            this.makeToday.Size = new System.Drawing.Size(131, 17);
            this.makeToday.TabIndex = 11;
            this.makeToday.Text = "Make Today Folder? *";
            this.makeToday.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(153, 120);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(133, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "* is only for MP3 Releases!";
            // 
            // alpa
            // 
            this.alpa.AutoSize = true;
            this.alpa.Location = new System.Drawing.Point(11, 20);
            this.alpa.Name = "alpa";
            this.alpa.Size = new System.Drawing.Size(84, 17);
            this.alpa.TabIndex = 10;
            this.alpa.Text = "Alphabetical";
            this.alpa.UseVisualStyleBackColor = true;
            // 
            // artist
            // 
            this.artist.AutoSize = true;
            this.artist.Location = new System.Drawing.Point(156, 43);
            this.artist.Name = "artist";
            this.artist.Size = new System.Drawing.Size(56, 17);
            this.artist.TabIndex = 9;
            this.artist.Text = "Artist *";
            this.artist.UseVisualStyleBackColor = true;
            // 
            // year
            // 
            this.year.AutoSize = true;
            this.year.Location = new System.Drawing.Point(11, 66);
            this.year.Name = "year";
            this.year.Size = new System.Drawing.Size(48, 17);
            this.year.TabIndex = 8;
            this.year.Text = "Year";
            this.year.UseVisualStyleBackColor = true;
            this.year.CheckedChanged += new System.EventHandler(this.year_CheckedChanged);
            // 
            // genres
            // 
            this.genres.AutoSize = true;
            this.genres.Location = new System.Drawing.Point(156, 66);
            this.genres.Name = "genres";
            this.genres.Size = new System.Drawing.Size(59, 17);
            this.genres.TabIndex = 1;
            this.genres.Text = "Genre*";
            this.genres.UseVisualStyleBackColor = true;
            // 
            // dates
            // 
            this.dates.AutoSize = true;
            this.dates.Location = new System.Drawing.Point(11, 43);
            this.dates.Name = "dates";
            this.dates.Size = new System.Drawing.Size(54, 17);
            this.dates.TabIndex = 0;
            this.dates.Text = "Dates";
            this.dates.UseVisualStyleBackColor = true;
            this.dates.CheckedChanged += new System.EventHandler(this.dates_CheckedChanged);
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar1.Location = new System.Drawing.Point(12, 745);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(1142, 23);
            this.progressBar1.Step = 1;
            this.progressBar1.TabIndex = 4;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.systemLog);
            this.groupBox3.Location = new System.Drawing.Point(472, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(401, 142);
            this.groupBox3.TabIndex = 9;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Info Table";
            // 
            // systemLog
            // 
            this.systemLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.systemLog.FormattingEnabled = true;
            this.systemLog.Location = new System.Drawing.Point(3, 16);
            this.systemLog.Name = "systemLog";
            this.systemLog.Size = new System.Drawing.Size(395, 123);
            this.systemLog.TabIndex = 10;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Location = new System.Drawing.Point(12, 160);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1273, 579);
            this.tabControl1.TabIndex = 10;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.newReleases);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1265, 553);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "New Releases";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // newReleases
            // 
            this.newReleases.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.releasenameCol,
            this.SizeCol,
            this.GroupCol,
            this.columnHeader4,
            this.columnHeader9});
            this.newReleases.ContextMenuStrip = this.contextMenuStrip1;
            this.newReleases.Dock = System.Windows.Forms.DockStyle.Fill;
            this.newReleases.FullRowSelect = true;
            this.newReleases.Location = new System.Drawing.Point(3, 3);
            this.newReleases.Name = "newReleases";
            this.newReleases.Size = new System.Drawing.Size(1259, 547);
            this.newReleases.TabIndex = 2;
            this.newReleases.UseCompatibleStateImageBehavior = false;
            this.newReleases.View = System.Windows.Forms.View.Details;
            // 
            // releasenameCol
            // 
            this.releasenameCol.Text = "Releasename";
            this.releasenameCol.Width = 639;
            // 
            // SizeCol
            // 
            this.SizeCol.Text = "Size in MB";
            this.SizeCol.Width = 125;
            // 
            // GroupCol
            // 
            this.GroupCol.Text = "Group";
            this.GroupCol.Width = 166;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Path..";
            this.columnHeader4.Width = 187;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Date Created/Modified";
            this.columnHeader9.Width = 106;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyReleaseToolStripMenuItem,
            this.deleteReleaseToolStripMenuItem,
            this.openDirectoryToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(155, 70);
            // 
            // copyReleaseToolStripMenuItem
            // 
            this.copyReleaseToolStripMenuItem.Name = "copyReleaseToolStripMenuItem";
            this.copyReleaseToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.copyReleaseToolStripMenuItem.Text = "Copy Release";
            this.copyReleaseToolStripMenuItem.Click += new System.EventHandler(this.copyReleaseToolStripMenuItem_Click);
            // 
            // deleteReleaseToolStripMenuItem
            // 
            this.deleteReleaseToolStripMenuItem.Name = "deleteReleaseToolStripMenuItem";
            this.deleteReleaseToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.deleteReleaseToolStripMenuItem.Text = "Delete Release";
            this.deleteReleaseToolStripMenuItem.Click += new System.EventHandler(this.deleteReleaseToolStripMenuItem_Click);
            // 
            // openDirectoryToolStripMenuItem
            // 
            this.openDirectoryToolStripMenuItem.Name = "openDirectoryToolStripMenuItem";
            this.openDirectoryToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.openDirectoryToolStripMenuItem.Text = "Open Directory";
            this.openDirectoryToolStripMenuItem.Click += new System.EventHandler(this.openDirectoryToolStripMenuItem_Click);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.badReleases);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(1265, 553);
            this.tabPage1.TabIndex = 2;
            this.tabPage1.Text = "Bad Releases";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // badReleases
            // 
            this.badReleases.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.badReleases.ContextMenuStrip = this.contextMenuStrip2;
            this.badReleases.Dock = System.Windows.Forms.DockStyle.Fill;
            this.badReleases.FullRowSelect = true;
            this.badReleases.Location = new System.Drawing.Point(0, 0);
            this.badReleases.Name = "badReleases";
            this.badReleases.Size = new System.Drawing.Size(1265, 553);
            this.badReleases.TabIndex = 0;
            this.badReleases.UseCompatibleStateImageBehavior = false;
            this.badReleases.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Not Sorted Folders";
            this.columnHeader1.Width = 600;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Size";
            this.columnHeader2.Width = 140;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Path..";
            this.columnHeader3.Width = 150;
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyReleaseToolStripMenuItem1,
            this.deleteReleaseToolStripMenuItem1,
            this.openDirectoryToolStripMenuItem1});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(156, 70);
            // 
            // copyReleaseToolStripMenuItem1
            // 
            this.copyReleaseToolStripMenuItem1.Name = "copyReleaseToolStripMenuItem1";
            this.copyReleaseToolStripMenuItem1.Size = new System.Drawing.Size(155, 22);
            this.copyReleaseToolStripMenuItem1.Text = "Copy Dir Name";
            this.copyReleaseToolStripMenuItem1.Click += new System.EventHandler(this.copyReleaseToolStripMenuItem1_Click);
            // 
            // deleteReleaseToolStripMenuItem1
            // 
            this.deleteReleaseToolStripMenuItem1.Name = "deleteReleaseToolStripMenuItem1";
            this.deleteReleaseToolStripMenuItem1.Size = new System.Drawing.Size(154, 22);
            this.deleteReleaseToolStripMenuItem1.Text = "Delete Release";
            this.deleteReleaseToolStripMenuItem1.Click += new System.EventHandler(this.deleteReleaseToolStripMenuItem1_Click);
            // 
            // openDirectoryToolStripMenuItem1
            // 
            this.openDirectoryToolStripMenuItem1.Name = "openDirectoryToolStripMenuItem1";
            this.openDirectoryToolStripMenuItem1.Size = new System.Drawing.Size(154, 22);
            this.openDirectoryToolStripMenuItem1.Text = "Open Directory";
            this.openDirectoryToolStripMenuItem1.Click += new System.EventHandler(this.openDirectoryToolStripMenuItem1_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.nukeList);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(1265, 553);
            this.tabPage3.TabIndex = 3;
            this.tabPage3.Text = "Nuked Releases";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // nukeList
            // 
            this.nukeList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader10});
            this.nukeList.ContextMenuStrip = this.contextMenuStrip3;
            this.nukeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nukeList.FullRowSelect = true;
            this.nukeList.Location = new System.Drawing.Point(0, 0);
            this.nukeList.Name = "nukeList";
            this.nukeList.Size = new System.Drawing.Size(1265, 553);
            this.nukeList.TabIndex = 0;
            this.nukeList.UseCompatibleStateImageBehavior = false;
            this.nukeList.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Release Name";
            this.columnHeader5.Width = 500;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Reson For Nuke";
            this.columnHeader6.Width = 370;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Search String";
            this.columnHeader7.Width = 100;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Path...";
            this.columnHeader8.Width = 100;
            // 
            // contextMenuStrip3
            // 
            this.contextMenuStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyReleaseToolStripMenuItem2,
            this.deleteReleaseToolStripMenuItem2,
            this.openDirectoryToolStripMenuItem2,
            this.openUrlToolStripMenuItem});
            this.contextMenuStrip3.Name = "contextMenuStrip3";
            this.contextMenuStrip3.Size = new System.Drawing.Size(155, 92);
            // 
            // copyReleaseToolStripMenuItem2
            // 
            this.copyReleaseToolStripMenuItem2.Name = "copyReleaseToolStripMenuItem2";
            this.copyReleaseToolStripMenuItem2.Size = new System.Drawing.Size(154, 22);
            this.copyReleaseToolStripMenuItem2.Text = "Copy Release";
            this.copyReleaseToolStripMenuItem2.Click += new System.EventHandler(this.copyReleaseToolStripMenuItem2_Click);
            // 
            // deleteReleaseToolStripMenuItem2
            // 
            this.deleteReleaseToolStripMenuItem2.Name = "deleteReleaseToolStripMenuItem2";
            this.deleteReleaseToolStripMenuItem2.Size = new System.Drawing.Size(154, 22);
            this.deleteReleaseToolStripMenuItem2.Text = "Delete Release";
            this.deleteReleaseToolStripMenuItem2.Click += new System.EventHandler(this.deleteReleaseToolStripMenuItem2_Click);
            // 
            // openDirectoryToolStripMenuItem2
            // 
            this.openDirectoryToolStripMenuItem2.Name = "openDirectoryToolStripMenuItem2";
            this.openDirectoryToolStripMenuItem2.Size = new System.Drawing.Size(154, 22);
            this.openDirectoryToolStripMenuItem2.Text = "Open Directory";
            this.openDirectoryToolStripMenuItem2.Click += new System.EventHandler(this.openDirectoryToolStripMenuItem2_Click);
            // 
            // openUrlToolStripMenuItem
            // 
            this.openUrlToolStripMenuItem.Name = "openUrlToolStripMenuItem";
            this.openUrlToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.openUrlToolStripMenuItem.Text = "Open Url";
            this.openUrlToolStripMenuItem.Click += new System.EventHandler(this.openUrlToolStripMenuItem_Click);
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.groupBox5);
            this.tabPage6.Controls.Add(this.groupBox4);
            this.tabPage6.Controls.Add(this.groupBox6);
            this.tabPage6.Controls.Add(this.groupBox7);
            this.tabPage6.Controls.Add(this.groupBox2);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(1265, 553);
            this.tabPage6.TabIndex = 4;
            this.tabPage6.Text = "Sort Options";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label9);
            this.groupBox5.Controls.Add(this.label10);
            this.groupBox5.Controls.Add(this.nukeHours);
            this.groupBox5.Controls.Add(this.trackBar2);
            this.groupBox5.Controls.Add(this.label11);
            this.groupBox5.Controls.Add(this.nukeMinutes);
            this.groupBox5.Location = new System.Drawing.Point(411, 164);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(665, 146);
            this.groupBox5.TabIndex = 14;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "How Often To Check NUKES";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(303, 87);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(59, 13);
            this.label9.TabIndex = 10;
            this.label9.Text = "< -- OR -- >";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(213, 71);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(38, 13);
            this.label10.TabIndex = 9;
            this.label10.Text = "Hours:";
            // 
            // nukeHours
            // 
            this.nukeHours.BackColor = System.Drawing.Color.White;
            this.nukeHours.Location = new System.Drawing.Point(192, 87);
            this.nukeHours.Name = "nukeHours";
            this.nukeHours.ReadOnly = true;
            this.nukeHours.Size = new System.Drawing.Size(97, 20);
            this.nukeHours.TabIndex = 8;
            // 
            // trackBar2
            // 
            this.trackBar2.BackColor = System.Drawing.Color.White;
            this.trackBar2.Location = new System.Drawing.Point(5, 19);
            this.trackBar2.Maximum = 1000000;
            this.trackBar2.Minimum = 3600;
            this.trackBar2.Name = "trackBar2";
            this.trackBar2.Size = new System.Drawing.Size(654, 45);
            this.trackBar2.TabIndex = 7;
            this.trackBar2.Value = 50000;
            this.trackBar2.Scroll += new System.EventHandler(this.trackBar2_Scroll);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(395, 71);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(47, 13);
            this.label11.TabIndex = 6;
            this.label11.Text = "Minutes:";
            // 
            // nukeMinutes
            // 
            this.nukeMinutes.BackColor = System.Drawing.Color.White;
            this.nukeMinutes.Location = new System.Drawing.Point(378, 87);
            this.nukeMinutes.Name = "nukeMinutes";
            this.nukeMinutes.ReadOnly = true;
            this.nukeMinutes.Size = new System.Drawing.Size(99, 20);
            this.nukeMinutes.TabIndex = 2;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Controls.Add(this.minutes);
            this.groupBox4.Controls.Add(this.trackBar1);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.updateIntervall);
            this.groupBox4.Location = new System.Drawing.Point(411, 3);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(665, 146);
            this.groupBox4.TabIndex = 12;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Update Interval To Check Source Directory";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(303, 93);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 13);
            this.label7.TabIndex = 10;
            this.label7.Text = "< -- OR -- >";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(213, 74);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "Minutes:";
            // 
            // minutes
            // 
            this.minutes.Location = new System.Drawing.Point(192, 90);
            this.minutes.Name = "minutes";
            this.minutes.Size = new System.Drawing.Size(97, 20);
            this.minutes.TabIndex = 8;
            // 
            // trackBar1
            // 
            this.trackBar1.BackColor = System.Drawing.Color.White;
            this.trackBar1.Location = new System.Drawing.Point(5, 19);
            this.trackBar1.Maximum = 10000;
            this.trackBar1.Minimum = 10;
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new System.Drawing.Size(654, 45);
            this.trackBar1.TabIndex = 7;
            this.trackBar1.Value = 500;
            this.trackBar1.Scroll += new System.EventHandler(this.trackBar1_Scroll);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(395, 74);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(52, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "Seconds:";
            // 
            // updateIntervall
            // 
            this.updateIntervall.BackColor = System.Drawing.Color.White;
            this.updateIntervall.Location = new System.Drawing.Point(378, 90);
            this.updateIntervall.Name = "updateIntervall";
            this.updateIntervall.ReadOnly = true;
            this.updateIntervall.Size = new System.Drawing.Size(99, 20);
            this.updateIntervall.TabIndex = 2;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label19);
            this.groupBox6.Controls.Add(this.cleanUp);
            this.groupBox6.Controls.Add(this.label14);
            this.groupBox6.Controls.Add(this.label12);
            this.groupBox6.Controls.Add(this.label13);
            this.groupBox6.Controls.Add(this.discSpace);
            this.groupBox6.Controls.Add(this.oldRelease);
            this.groupBox6.Location = new System.Drawing.Point(13, 330);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(380, 146);
            this.groupBox6.TabIndex = 7;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Delete When Disc Full";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(314, 90);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(34, 13);
            this.label19.TabIndex = 28;
            this.label19.Text = "DAYs";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(314, 51);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(22, 13);
            this.label14.TabIndex = 27;
            this.label14.Text = "GB";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(136, 32);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(179, 13);
            this.label12.TabIndex = 24;
            this.label12.Text = "Delete When Disc Have Less Than:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(136, 71);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(144, 13);
            this.label13.TabIndex = 26;
            this.label13.Text = "Delete Releases Older Than:";
            // 
            // discSpace
            // 
            this.discSpace.Location = new System.Drawing.Point(139, 48);
            this.discSpace.Name = "discSpace";
            this.discSpace.Size = new System.Drawing.Size(169, 20);
            this.discSpace.TabIndex = 23;
            this.discSpace.Text = "20";
            // 
            // oldRelease
            // 
            this.oldRelease.Location = new System.Drawing.Point(139, 87);
            this.oldRelease.Name = "oldRelease";
            this.oldRelease.Size = new System.Drawing.Size(169, 20);
            this.oldRelease.TabIndex = 25;
            this.oldRelease.Text = "7";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.CheckNukes);
            this.groupBox7.Controls.Add(this.sortBunch);
            this.groupBox7.Controls.Add(this.autoDelete);
            this.groupBox7.Controls.Add(this.clearLog);
            this.groupBox7.Controls.Add(this.label17);
            this.groupBox7.Controls.Add(this.label16);
            this.groupBox7.Controls.Add(this.stopYear);
            this.groupBox7.Controls.Add(this.startYear);
            this.groupBox7.Controls.Add(this.label15);
            this.groupBox7.Controls.Add(this.skipBiggerThan);
            this.groupBox7.Location = new System.Drawing.Point(13, 164);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(380, 146);
            this.groupBox7.TabIndex = 6;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "MiSC";
            // 
            // CheckNukes
            // 
            this.CheckNukes.AutoSize = true;
            this.CheckNukes.Location = new System.Drawing.Point(235, 70);
            this.CheckNukes.Name = "CheckNukes";
            this.CheckNukes.Size = new System.Drawing.Size(91, 17);
            this.CheckNukes.TabIndex = 23;
            this.CheckNukes.Text = "Check Nukes";
            this.CheckNukes.UseVisualStyleBackColor = true;
            // 
            // sortBunch
            // 
            this.sortBunch.AutoSize = true;
            this.sortBunch.Location = new System.Drawing.Point(15, 116);
            this.sortBunch.Name = "sortBunch";
            this.sortBunch.Size = new System.Drawing.Size(187, 17);
            this.sortBunch.TabIndex = 22;
            this.sortBunch.Text = "Skip Dates on Mp3, Sort in Bunch";
            this.sortBunch.UseVisualStyleBackColor = true;
            this.sortBunch.CheckedChanged += new System.EventHandler(this.sortBunch_CheckedChanged);
            // 
            // autoDelete
            // 
            this.autoDelete.AutoSize = true;
            this.autoDelete.Location = new System.Drawing.Point(15, 93);
            this.autoDelete.Name = "autoDelete";
            this.autoDelete.Size = new System.Drawing.Size(154, 17);
            this.autoDelete.TabIndex = 21;
            this.autoDelete.Text = "Auto Delete Crap Releases";
            this.autoDelete.UseVisualStyleBackColor = true;
            // 
            // clearLog
            // 
            this.clearLog.AutoSize = true;
            this.clearLog.Location = new System.Drawing.Point(15, 70);
            this.clearLog.Name = "clearLog";
            this.clearLog.Size = new System.Drawing.Size(206, 17);
            this.clearLog.TabIndex = 20;
            this.clearLog.Text = "Auto Clear SystemLog After Each Run";
            this.clearLog.UseVisualStyleBackColor = true;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(245, 29);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(19, 13);
            this.label17.TabIndex = 19;
            this.label17.Text = "-->";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(136, 16);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(110, 13);
            this.label16.TabIndex = 18;
            this.label16.Text = "Specify Years To Sort";
            // 
            // stopYear
            // 
            this.stopYear.Location = new System.Drawing.Point(268, 32);
            this.stopYear.Name = "stopYear";
            this.stopYear.ReadOnly = true;
            this.stopYear.Size = new System.Drawing.Size(100, 20);
            this.stopYear.TabIndex = 17;
            this.stopYear.Text = "2012";
            // 
            // startYear
            // 
            this.startYear.Location = new System.Drawing.Point(139, 32);
            this.startYear.Name = "startYear";
            this.startYear.ReadOnly = true;
            this.startYear.Size = new System.Drawing.Size(100, 20);
            this.startYear.TabIndex = 16;
            this.startYear.Text = "1980";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(8, 16);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(108, 13);
            this.label15.TabIndex = 15;
            this.label15.Text = "Skip files bigger than:";
            // 
            // skipBiggerThan
            // 
            this.skipBiggerThan.Location = new System.Drawing.Point(13, 32);
            this.skipBiggerThan.Name = "skipBiggerThan";
            this.skipBiggerThan.Size = new System.Drawing.Size(100, 20);
            this.skipBiggerThan.TabIndex = 14;
            this.skipBiggerThan.Text = "0";
            // 
            // clearX
            // 
            this.clearX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.clearX.Location = new System.Drawing.Point(1230, 745);
            this.clearX.Name = "clearX";
            this.clearX.Size = new System.Drawing.Size(55, 23);
            this.clearX.TabIndex = 12;
            this.clearX.Text = "Clear";
            this.clearX.UseVisualStyleBackColor = true;
            this.clearX.Click += new System.EventHandler(this.clearX_Click);
            // 
            // notifyIcon
            // 
            this.notifyIcon.BalloonTipText = "Sorting ...";
            this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
            this.notifyIcon.Text = "Paradise Auto Sorter";
            this.notifyIcon.Visible = true;
            this.notifyIcon.Click += new System.EventHandler(this.notifyIcon_Click);
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "Date Created/Modified";
            this.columnHeader10.Width = 158;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(1300, 775);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.clearX);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.Text = "Paradise Auto Sorter v.1.00";
            this.Resize += new System.EventHandler(this.Form1_Resize);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.contextMenuStrip2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.contextMenuStrip3.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar2)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.ResumeLayout(false);

        }


        /// <summary>
        /// Builds the controls; neither timer is armed here, as that waits for the Start button.
        /// </summary>
        public Form1()
        {
            //
            // Required for Win Form Designer support 
            // 
            InitializeComponent();

            threadRunning = false;
        }

        /// <summary>
        /// Sums the byte lengths of the files directly inside p; Directory.GetFiles without a
        /// search option does not descend, so files in subfolders are not counted and a folder
        /// holding only subfolders gives 0. Files of 1,048,576 and 524,288 bytes give 1,572,864.
        /// </summary>
        private static long GetDirectorySize(string p)
        {
            String[] files = Directory.GetFiles(p, "*.*");

            long size = 0;
            foreach (string name in files)
            {
                 FileInfo info = new FileInfo(name);
                 size += info.Length;
            }
            return size;
        }



        /// <summary>
        /// Start button: arms both timers with the current slider values and locks the path boxes;
        /// the first sort happens only after one full interval, not at once.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {//START BUTTON1 EVENT
            // The message is shown and, since the flag is still true, the following branch is
            // skipped, so a second click changes nothing.
            if (threadRunning == true)
            {
                MessageBox.Show("I Heard u the first time, jesus ....");
            }

            if (threadRunning == false)
            {
                // Both source and target must be non-empty; the non-short-circuit & evaluates both
                // sides, which has no side effects here.
                if (!string.IsNullOrEmpty(textBox1.Text) & !string.IsNullOrEmpty(textBox2.Text))
                {
                    threadRunning = true;

                    Int32 sec = trackBar1.Value;
                    Int32 sec2 = trackBar2.Value;
                    // Removing before adding keeps exactly one subscription when Start is pressed
                    // again after the bottom Clear button reset threadRunning while the timers
                    // kept running.
                    timer.Tick -= new System.EventHandler(OnTimedEvent);
                    timer.Tick += new System.EventHandler(OnTimedEvent);
                    // Slider seconds to milliseconds: the default 500 gives 500,000 ms, a little
                    // over eight minutes; the slider range 10–10000 keeps this between 10,000 and
                    // 10,000,000.
                    timer.Interval = 1000 * sec; // 1000
                    // Enable timer.
                    timer.Enabled = true;

                    // Start it
                    timer.Start();


                    nukeTimer.Tick -= new EventHandler(checkNukes);
                    nukeTimer.Tick += new EventHandler(checkNukes);
                    // Same conversion for the nuke check; the slider's 3600–1,000,000 range gives
                    // 3,600,000 to 1,000,000,000 ms, which fits in an int.
                    nukeTimer.Interval = 1000 * sec2;
                    nukeTimer.Enabled = true;
                    nukeTimer.Start();

                    // The boxes stay read-only until textBox2_Click unlocks them, which it does
                    // only while no run is marked active.
                    textBox1.ReadOnly = true;
                    textBox2.ReadOnly = true;
                    systemLog.Items.Add("Loading...will start in " + sec + " sec!");

                    systemLog.Items.Add("Running.....");
                }
                else
                {
                    MessageBox.Show("Jesus Christ,You need give me some details!");
                }
            }
        }//END BUTTON1 EVENT

        /// <summary>
        /// Runs at the start of a tick when Clean Up is ticked. It first deletes the whole target
        /// folder with its contents, ignoring errors. Then it deletes source subfolders whose last
        /// path segment exceeds 11 characters, once the source drive has fewer free GB than
        /// discSpace and the folder was created more than oldRelease days ago.
        /// </summary>
        public void deleteOldShit()
        {
            String folder1 = textBox1.Text;

            // Convert.ToInt32 throws FormatException on text such as "7d" or an empty box; nothing
            // here catches it, so it leaves the tick.
            int olderThanDays = Convert.ToInt32(oldRelease.Text);

            int minFreeGb = Convert.ToInt32(discSpace.Text);

            // The list is taken once, before any deletion, so later entries inside a deleted
            // parent no longer exist and are filtered out by the Exists test below.
            string[] folders = Directory.GetDirectories(folder1, "*", SearchOption.AllDirectories);
            string folder = textBox2.Text;

            try
            {
                if (System.IO.Directory.Exists(folder))
                {
                    System.IO.Directory.Delete(folder, true);
                }

            }
            catch
            {

            }

            foreach (string s in folders)
            {
                // The first segment of the reversed path, reversed back, is used as the folder's
                // own name for the length test.
                string reversed = StringHelper.ReverseString(s);
                string[] segments = (reversed.Split('\\', '/'));
                string sampleRelease = StringHelper.ReverseString(segments[0]);

                if (sampleRelease.Length > 11)
                {
                    // The root such as "C:\" becomes "C", which DriveInfo accepts as a drive
                    // letter; free space is re-read per folder, so deletions that free enough room
                    // stop further deletions.
                    string root = Directory.GetDirectoryRoot(folder1);
                    root = root.Replace(":\\", "");
                    DriveInfo drive = new DriveInfo(root);
                    // Three integer divisions by 1024 give whole GB, truncated: 21,474,836,480
                    // bytes gives 20, and 21,474,836,479 gives 19.
                    long availableFreeSpace = drive.AvailableFreeSpace / 1024;
                    availableFreeSpace = availableFreeSpace / 1024;
                    availableFreeSpace = availableFreeSpace / 1024;
                    try
                    {
                        DirectoryInfo dirInfo = new DirectoryInfo(s);

                        // Strictly less: with the default threshold of 20 and exactly 20 GB free,
                        // nothing is deleted.
                        if ((availableFreeSpace < minFreeGb) && (dirInfo.Exists == true))
                        {
                            try
                            {
                                // With oldRelease 7, a folder qualifies only if it was created
                                // before this moment minus seven days; the creation time is used,
                                // not the last write time.
                                if (dirInfo.CreationTime < DateTime.Now.AddDays(-olderThanDays))
                                {
                                    Directory.Delete(s, true);
                                }

                            }
                            catch
                            {

                            }
                        }
                    }
                    catch (DirectoryNotFoundException)
                    {

                    }
                }
            }
        }

        /// <summary>
        /// Clears the nuke list on each tick and then looks up every source subfolder; each orlydb
        /// call makes a blocking web request on the UI thread, so a large tree stalls the window
        /// for the whole pass.
        /// </summary>
        private void checkNukes(Object source, EventArgs e)
        {
            string folder1 = textBox1.Text;
            String[] folders = Directory.GetDirectories(folder1, "*", SearchOption.AllDirectories);

            nukeList.Items.Clear();

            foreach (string f in folders)
            {
                // The checkbox is read inside the loop, so with it unticked the folders are still
                // enumerated but no lookups happen.
                if (CheckNukes.Checked)
                {
                    orlydb(f);
                }

            }
        }

        // Specify what you want to happen when the Elapsed event is raised.
        private void OnTimedEvent(Object source, EventArgs e)
        {//START EVENT TIMER
            // Counts the folders that pass the name test in the first pass; it becomes the
            // progress bar maximum for the second pass.
            int sum = 0;
            Stopwatch stopwatch = new Stopwatch();
            stopwatch.Start();

            // These totals are locals, so the size shown in dirSize is recomputed from zero on
            // each tick.
            double totalSizeInMb = 0;
            double totalSizeInGbRounded = 0;
            double totalSizeInGb = 0;
            double totalSizeInTbRounded = 0;

            threadRunning = true;
            // Matches a name made entirely of non-whitespace characters, empty included.
            const string noWhiteSpace = @"^[\S]*$";
            bool hasNoWhiteSpace = false;
            // Character class of whitespace, backslash and the listed punctuation (brackets
            // included), one or more; a name containing any of them counts as bad for auto-delete
            // and is excluded from the new-release list.
            String stringCheck = @"[\s\\\~" + "!@#$%^*+{}:|\"?`;''´&,/[\\]]+";
            bool IsCrapRelease = false;
            this.GuiThread(() =>
            {
                // The bad list is rebuilt from scratch each tick, while newReleases keeps growing
                // and is only emptied by the bottom Clear button.
                badReleases.Items.Clear();

            });

            const string all = "*"; //this will retrive all directories
            String folder = textBox1.Text; String folder3 = textBox2.Text;

            if (clearLog.Checked)
            {
                this.GuiThread(() =>
                {
                    systemLog.Items.Clear();
                });
            }

            // Clean-up runs before both scans, so folders it removes never reach the lists or the
            // sorters.
            if (cleanUp.Checked)
            {
                deleteOldShit();
            }


            // First pass: classifies folders by name only and fills the Bad Releases list.
            string[] folders = Directory.GetDirectories(folder, all, SearchOption.AllDirectories);
            foreach (string folderPath in folders)//empty the folders TRASH THE CRAPPY RELEASES
            {
                // Parsed again for each folder; text that does not parse leaves 0, which turns the
                // size filter off.
                Int64.TryParse(skipBiggerThan.Text, out Int64 skipFile);

                if (skipFile > 0)
                {
                    // When checkFileSize reports false, the folder is skipped before its name is
                    // even examined.
                    if (checkFileSize.checkSizeOfFile(folderPath, all, skipFile) == false)
                    {
                        continue;
                    }
                }


                string reversed = StringHelper.ReverseString(folderPath);
                string[] segments = (reversed.Split('\\', '/'));
                string releaseName = StringHelper.ReverseString(segments[0]);

                hasNoWhiteSpace = Regex.IsMatch(releaseName, noWhiteSpace);

                // Names of 15 characters or fewer are ignored here: neither counted nor listed as
                // bad.
                if (releaseName.Length > 15)// 15 , CHECK TO DELETE "CRAPPY" RELEASES CONTAINING BAD CHARACTERS
                {
                    // Good means no whitespace and no '[': "Artist-Album-2012-GRP" is counted,
                    // while "Artist - Album" or "[x]-Artist-Album" goes to the bad list.
                    if ((hasNoWhiteSpace) && !(releaseName.IndexOf("[") != -1))//this is a good path, THIS IS A GOOD RELEASE
                    {
                        sum++;
                    }
                    else//this is a crap release
                    {
                        ListViewItem item2 = new ListViewItem(releaseName);
                        // The Tag holds the full path that the Bad Releases delete command
                        // removes.
                        item2.Tag = folderPath;

                        // MB to one decimal with banker's rounding: a folder of exactly 12.25 MB
                        // shows 12.2, and 12.35 MB shows 12.4.
                        Int64 folderSize = GetDirectorySize(folderPath);
                        float dirSizeInMb = (folderSize / 1024.0f / 1024.0f);
                        double dirSizeInMbRounded = Math.Round(dirSizeInMb, 1, MidpointRounding.ToEven);

                        this.GuiThread(() =>
                        {
                            item2.SubItems.Add(dirSizeInMbRounded.ToString());
                        });
                        this.GuiThread(() =>
                        {
                            item2.SubItems.Add(folderPath);
                        });

                        this.GuiThread(() =>
                        {
                            badReleases.Items.Add(item2);
                        });

                        this.GuiThread(() =>
                        {
                            badReleases.EnsureVisible(item2.Index);
                        });
                        // Only names with a character from stringCheck are deleted; every name
                        // that failed the test above contains whitespace or '[', both in that
                        // class, so in practice each listed folder qualifies once Auto Delete is
                        // ticked.
                        IsCrapRelease = Regex.IsMatch(releaseName, stringCheck);

                        if (autoDelete.Checked == true)
                        {
                            if (IsCrapRelease == true)//delete the directory if not matching requirements
                            {

                                // Recursive delete; the listed row keeps its Tag, and a second
                                // text-only row is added, so the row count grows by two per
                                // deleted folder.
                                System.IO.Directory.Delete(folderPath, true);

                                this.GuiThread(() =>
                                {
                                    badReleases.Items.Add("Directory: " + releaseName + " Deleted!");
                                });

                            }


                        }

                    }
                }

            }

            // The second pass can step past this count, since its filter differs from the first
            // pass; the catch around the increment absorbs the exception the bar raises then.
            this.GuiThread(() =>
            {
                progressBar1.Maximum = sum;
            });

            this.GuiThread(() =>
            {
                systemLog.Items.Add("Number of Releases: " + sum);
            });

            this.GuiThread(() =>
            {
                systemLog.TopIndex = (systemLog.Items.Count - 1);
            });


            // Second pass, enumerated again so that folders deleted by auto-delete are gone.
            string[] folders2 = Directory.GetDirectories(folder, all, SearchOption.AllDirectories);
            // A PathTooLongException anywhere in this loop ends the whole pass; execution then
            // goes on to the year and alphabetical sorts below.
            try//SORT SHIT
            {
                this.GuiThread(() =>
                {
                    progressBar1.Value = 0;
                });

                foreach (string s in folders2)
                {
                    string reversed = StringHelper.ReverseString(s);
                    // Splitting the reversed path on '-' and reversing the first piece gives the
                    // text after the last dash, used as the group; a path without a dash yields
                    // the whole path.
                    string[] dashParts = (reversed.Split(new[] { '-' }));//split the folder to extract group name

                    string today;
                    // This is the folder's creation date in the current culture's short format,
                    // not the current date, despite the variable name.
                    System.DateTime creation = System.IO.Directory.GetCreationTime(s);
                    today = creation.ToShortDateString();

                    string[] segments = (reversed.Split('\\', '/'));
                    string releaseName = StringHelper.ReverseString(segments[0]);
                    // The per-release sorts link to the folder that holds the release, at any depth.
                    string releaseParent = Path.GetDirectoryName(s);

                    Regex _Regex = new Regex(stringCheck);

                    try
                    {
                        // Only .mp3 files directly inside the folder; they are handed to the genre
                        // and artist sorts. A folder moved away by an earlier sort throws
                        // DirectoryNotFoundException here, which the catch below swallows.
                        string[] allfiles1 = Directory.GetFiles(s, "*.mp3");

                        // Listing and size totals apply only to names over 15 characters free of
                        // stringCheck characters; the sort calls further down run for every folder
                        // regardless.
                        if (!_Regex.IsMatch(releaseName) && releaseName.Length > 15)
                        {

                            Int64.TryParse(skipBiggerThan.Text, out Int64 skipFile);

                            if (skipFile > 0)
                            {
                                if (checkFileSize.checkSizeOfFile(s, all, skipFile) == false)
                                {
                                    // This continue skips the sort calls too, but the size filter
                                    // is applied only to names that passed the test above.
                                    continue;
                                }
                            }

                            try
                            {
                                this.GuiThread(() =>
                                {
                                    progressBar1.Value = progressBar1.Value + 1;
                                });
                            }
                            catch
                            {

                            }

                            Int64 folderSize = GetDirectorySize(s);
                            float dirSizeInMb = (folderSize / 1024.0f / 1024.0f);
                            double dirSizeInMbRounded = Math.Round(dirSizeInMb, 1, MidpointRounding.ToEven);

                            //GET TO GB
                            totalSizeInMb += dirSizeInMb;

                            totalSizeInGb = totalSizeInMb / 1024;

                            totalSizeInGbRounded = Math.Round(totalSizeInGb, 1, MidpointRounding.ToEven);

                            // Above 1024 GB the label switches to TB, computed from the rounded
                            // GB: 1536.0 GB shows 1.5 TB.
                            if (totalSizeInGb > 1024)
                            {

                                double totalSizeInTb = totalSizeInGbRounded / 1024;

                                totalSizeInTbRounded = Math.Round(totalSizeInTb, 1, MidpointRounding.ToEven);

                                this.GuiThread(() =>
                                {
                                    dirSize.Text = totalSizeInTbRounded + " TB";
                                });

                                this.GuiThread(() =>
                                {
                                    dirSize.Refresh();
                                });
                            }
                            else
                            {
                                this.GuiThread(() =>
                                {
                                    dirSize.Text = totalSizeInGbRounded + " GB";
                                });

                                this.GuiThread(() =>
                                {
                                    dirSize.Refresh();
                                });
                            }

                            // Example: "Artist-Album-2012-GRP" gives group "GRP".
                            string releaseGroup = StringHelper.ReverseString(dashParts[0]);

                            bool alreadyFound = false;

                            // Duplicate check by display name across all ticks, so the same name
                            // at a second path is listed once, with the first path.
                            foreach (ListViewItem item in newReleases.Items)
                            {
                                if (item.Text == releaseName)
                                {
                                    alreadyFound = true;
                                }
                            }

                            if (alreadyFound == false)
                            {
                                ListViewItem item = new ListViewItem(releaseName);
                                // Tag carries the full path that the delete command uses; the open
                                // command reads the same path from the fourth column.
                                item.Tag = s;
                                this.GuiThread(() =>
                                {
                                    item.SubItems.Add(dirSizeInMbRounded.ToString());
                                });
                                this.GuiThread(() =>
                                {
                                    item.SubItems.Add(releaseGroup);
                                });
                                this.GuiThread(() =>
                                {
                                    item.SubItems.Add(s);
                                });
                                this.GuiThread(() =>
                                {
                                    item.SubItems.Add(today);
                                });

                                this.GuiThread(() =>
                                {
                                    newReleases.Items.Add(item);

                                });

                                this.GuiThread(() =>
                                {
                                    newReleases.EnsureVisible(item.Index);
                                });
                            }

                        }

                        // Per-release sorts. In normal mode, Today, Dates, Genre and Artist each
                        // run if ticked; in bunch mode, only the "2" variants of Genre and Artist
                        // run, matching the options sortBunch_CheckedChanged leaves enabled.
                        if (sortBunch.Checked == false)
                        {
                            if (makeToday.Checked)
                            {
                                sortAlgo.SortToday(_Regex, releaseName, folder3, today, releaseParent);
                            }

                            if (dates.Checked)
                            {
                                sortAlgo.SortDatesOnly(_Regex, releaseName, folder3, today, releaseParent);
                            }

                            if (genres.Checked)
                            {
                                sortAlgo.genreChecked(releaseName, _Regex, folder3, today, releaseParent, allfiles1);
                            }

                            if (artist.Checked)
                            {
                                sortAlgo.artistChecked(releaseName, _Regex, folder3, today, releaseParent, allfiles1);
                            }
                        }
                        else if (sortBunch.Checked == true)
                        {
                            if (genres.Checked)
                            {
                                sortAlgo.genreChecked2(releaseName, _Regex, folder3, today, releaseParent, allfiles1);
                            }

                            if (artist.Checked)
                            {
                                sortAlgo.artistChecked2(releaseName, _Regex, folder3, today, releaseParent, allfiles1);
                            }
                        }


                    }
                    catch (DirectoryNotFoundException)
                    {


                    }
                    catch (NotSupportedException)
                    {


                    }

                }
            }

            catch (PathTooLongException)
            {
                this.GuiThread(() =>
                {
                    systemLog.Items.Add("Path to long!");

                });

                this.GuiThread(() =>
                {
                    systemLog.TopIndex = (systemLog.Items.Count - 1);
                });


            }

            // Read even when Year is unticked; non-numeric text throws FormatException here and
            // ends the tick before the folder-wide sorts and the timing log.
            int startYear1 = Convert.ToInt32(startYear.Text);
            int stopYear1 = Convert.ToInt32(stopYear.Text);

            //SORT YEARS
            if (sortBunch.Checked == false)
            {
                // Folder-wide sorts run once per tick over the source folder after the per-release
                // loop; Foreign Movies has no bunch-mode variant.
                if (year.Checked)
                {
                    sortAlgo.sortYear(folder3, folder, startYear1, stopYear1);
                }

                if (alpa.Checked)
                {
                    sortAlgo.sortalpa(folder3, folder);
                }

                if (foreign.Checked)
                {
                    sortAlgo.SortForeign(folder3, folder);
                }

                if (foreignMovies.Checked)
                {
                    sortAlgo.sortForeignMovies(folder3, folder);
                }
            }
            else if (sortBunch.Checked == true)
            {
                if (year.Checked)
                {
                    sortAlgo.sortYear2(folder3, folder, startYear1, stopYear1);
                }

                if (alpa.Checked)
                {
                    sortAlgo.sortalpa2(folder3, folder);
                }

                if (foreign.Checked)
                {
                    sortAlgo.SortForeign2(folder3, folder);
                }
            }

            stopwatch.Stop();
            // Reset only when the tick reaches this point; an exception earlier in the tick leaves
            // the flag set until the bottom Clear button resets it.
            threadRunning = false;
            this.GuiThread(() =>
            {
                systemLog.Items.Add("Time Elapsed : " + stopwatch.Elapsed);
            });

            this.GuiThread(() =>
            {
                systemLog.TopIndex = (systemLog.Items.Count - 1);
            });

        }//END EVENT TIMER

        /// <summary>
        /// Source picker; a cancelled dialog leaves the previous path unchanged.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {//START BUTTON2 EVENT
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            DialogResult result = fbd.ShowDialog();

            if (result == DialogResult.OK)
            {
                textBox1.Text = fbd.SelectedPath;
            }

        }//END BUTTON2 EVENT

        /// <summary>
        /// Target picker; cancelling writes the literal text "Error", which is non-empty and so
        /// passes the checks in Start and Save.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {//START BUTTON3 EVENT
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            DialogResult result = fbd.ShowDialog();

            if (result == DialogResult.OK)
            {
                textBox2.Text = fbd.SelectedPath;
            }
            else
            {
                textBox2.Text = "Error";
            }
        }//END BUTTON3 EVENT

        /// <summary>
        /// Shows the slider value as seconds and as fractional minutes (90 gives 1.5) and applies
        /// it to the running timer at once; the try absorbs any error from setting the interval.
        /// </summary>
        private void trackBar1_Scroll(object sender, EventArgs e)
        {
            float sec = trackBar1.Value;
            updateIntervall.Text = sec.ToString();
            minutes.Text = (sec / 60).ToString();
            try
            {
                timer.Interval = 1000 * trackBar1.Value;
            }
            catch
            {

            }

        }

        /// <summary>
        /// Save: writes all settings as one comma-separated line, appended, so each save adds a
        /// line and Load applies every line in turn, the last winning.
        /// </summary>
        private void add_Click(object sender, EventArgs e)
        {//START ADD EVENT
            if (!string.IsNullOrEmpty(textBox1.Text) && !string.IsNullOrEmpty(textBox2.Text))
            {
                string tb1 = textBox1.Text;
                string tb2 = textBox2.Text;
                string cb1 = dates.CheckState.ToString();
                string cb2 = genres.CheckState.ToString();
                string tb3 = (trackBar1.Value).ToString();
                string tb4 = (trackBar2.Value).ToString();

                string cb3 = makeToday.CheckState.ToString();
                string cb4 = artist.CheckState.ToString();
                string cb5 = year.CheckState.ToString();
                string cb6 = alpa.CheckState.ToString();

                string tb5 = startYear.Text;
                string tb6 = stopYear.Text;

                string cb7 = clearLog.CheckState.ToString();
                string cb8 = autoDelete.CheckState.ToString();
                string tb7 = skipBiggerThan.Text;

                string cb9 = sortBunch.CheckState.ToString();
                string cb10 = foreign.CheckState.ToString();

                string cb11 = foreignMovies.CheckState.ToString();

                string cb12 = cleanUp.CheckState.ToString();
                string tb8 = discSpace.Text;
                string tb9 = oldRelease.Text;
                string cb13 = CheckNukes.CheckState.ToString();

                if (!Directory.Exists(StartupPath + "\\Settings"))
                {
                    Directory.CreateDirectory(StartupPath + "\\Settings");
                }

                if (!File.Exists(PathToSettingsConf))
                {
                    // File.Create returns an open stream; disposing it at once releases the handle
                    // so the StreamWriter below can open the file.
                    File.Create(PathToSettingsConf).Dispose();

                }

                using (StreamWriter outputFile = new StreamWriter(PathToSettingsConf, true))
                {
                    // Field order: source, target, dates, genres, today, artist, year, alpha,
                    // interval, start year, stop year, clear log, auto delete, skip size, bunch,
                    // foreign, foreign movies, clean up, disc GB, days, check nukes, nuke
                    // interval. It must match the indexes in open_Click, and a path containing a
                    // comma shifts every later field on load.
                    outputFile.WriteLine(tb1 + "," + tb2 + "," + cb1 + "," + cb2 + "," + cb3 + "," + cb4 + "," + cb5 + "," + cb6 + "," + tb3 + "," + tb5 + "," + tb6 + "," + cb7 + "," + cb8 + "," + tb7 + "," + cb9 + "," + cb10 + "," + cb11 + "," + cb12 + "," + tb8 + "," + tb9 + "," + cb13 + "," + tb4);

                    outputFile.Close();
                }

                systemLog.Items.Add("Saved to file!");

                // Selecting the last entry scrolls it into view, and -1 then clears the selection;
                // this pair recurs after each log message.
                systemLog.SelectedIndex = systemLog.Items.Count - 1;
                systemLog.SelectedIndex = -1;
            }
            else
            {
                systemLog.Items.Add("Choose correct paths!!");
                systemLog.SelectedIndex = systemLog.Items.Count - 1;
                systemLog.SelectedIndex = -1;
            }

        }//END ADD EVENT

        /// <summary>
        /// Gives the last path segment by the same reverse, split and reverse steps used inline in
        /// the scans.
        /// </summary>
        public static string getRelease(string s)
        {
            String reversed = StringHelper.ReverseString(s);
            string[] segments = (reversed.Split('\\', '/'));
            string releaseName = StringHelper.ReverseString(segments[0]);

            return releaseName;
        }

        /// <summary>
        /// Builds the search query by turning dots and dashes into '+': "Artist-Album.2012-GRP"
        /// becomes "Artist+Album+2012+GRP". No other characters are escaped.
        /// </summary>
        public static string getOrlydb(string releaseName)
        {
            string query = releaseName.Replace(".", "+");
            query = query.Replace("-", "+");
            return @"http://orlydb.com/?q=" + query;
        }

        /// <summary>
        /// Synchronous GET of the whole page, HTML entities decoded so the name matching in orlydb
        /// sees plain text; an HTTP error status surfaces as WebException.
        /// </summary>
        public static string getSourcecode(String url)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream()))
            {
                string content = reader.ReadToEnd();

                content = WebUtility.HtmlDecode(content);

                return content;
            }
        }

        /// <summary>
        /// Looks up one folder's name on the search page and, if the entry carries a nuke reason,
        /// lists it and creates a marker subfolder inside the folder.
        /// </summary>
        public void orlydb(string folder)
        {
            try
            {
                int start, end;
                string releaseName = getRelease(folder);
                System.DateTime creation = System.IO.Directory.GetCreationTime(folder);
                string todayCreated = creation.ToShortDateString();

                // Names of 11 characters or fewer are never looked up.
                if (releaseName.Length > 11)
                {
                    string url = getOrlydb(releaseName);
                    string OrlyFindString = getSourcecode(url);

                    try
                    {
                        // The slice runs from just after the name to the next closing div; if the
                        // name is absent, IndexOf gives -1 and start becomes releaseName.Length -
                        // 1, so the slice begins near the top of the page.
                        start = OrlyFindString.IndexOf(releaseName) + releaseName.Length;
                        end = OrlyFindString.IndexOf(@"</div>", start);
                        //THE FIND STRING
                        string find = OrlyFindString.Substring(start, (end - start));

                        if (find.IndexOf("nukeright") != -1)
                        {

                            //NEW FIND STRING
                            start = find.IndexOf(@"nuke"">") + 6;

                            end = find.IndexOf("</span>", start);

                            string nukeResult = find.Substring(start, (end - start));

                            // Reasons containing whitespace or any listed punctuation are ignored,
                            // so only single-token reasons such as "mislabeled" are recorded.
                            Regex rgx = new Regex(@"[\s\\\~" + "!@#$%^*{}:<>|\"?`;'´&,/[\\]]");

                            ListViewItem item3 = new ListViewItem(releaseName);
                            item3.Tag = folder;

                            if (!rgx.IsMatch(nukeResult))
                            {
                                bool alreadyFound = false;

                                foreach (ListViewItem item in nukeList.Items)
                                {
                                    if (item.Text == releaseName)
                                    {
                                        alreadyFound = true;
                                    }
                                }

                                if (alreadyFound == false)
                                {
                                    // Subitem order is reason, URL, folder, date; the Open Url
                                    // command reads index 2 and Open Directory reads index 3.
                                    item3.SubItems.Add(nukeResult);
                                    item3.SubItems.Add(url);
                                    item3.SubItems.Add(folder);
                                    item3.SubItems.Add(todayCreated);

                                    this.GuiThread(() =>
                                    {
                                        nukeList.Items.Add(item3);
                                    });
                                    this.GuiThread(() =>
                                    {
                                        nukeList.EnsureVisible(item3.Index);
                                    });
                                }

                                // Created even when the row was already listed; CreateDirectory
                                // does nothing if the folder exists. A reason with a dot or dash
                                // is accepted as part of the folder name.
                                Directory.CreateDirectory(folder + "\\[NUKED]-" + nukeResult);


                            }
                        }
                    }
                    catch
                    {



                    }


                }

            }

            catch (FormatException)
            {
            }
            catch (PathTooLongException)
            {

            }
            catch (DirectoryNotFoundException)
            {
            }
            catch (WebException)
            {
            }


        }

        /// <summary>
        /// Empties both path boxes, but only when both are filled; otherwise it just logs a
        /// message.
        /// </summary>
        private void Clear_Click(object sender, EventArgs e)
        {//START EVENT CLEAR

            if (!string.IsNullOrEmpty(textBox1.Text) && !string.IsNullOrEmpty(textBox2.Text))
            {
                textBox1.Clear();
                textBox2.Clear();

                systemLog.Items.Add("Paths cleared!");

                systemLog.SelectedIndex = systemLog.Items.Count - 1;
                systemLog.SelectedIndex = -1;
            }
            else
            {
                systemLog.Items.Add("No need for clear now, dumbass!");

                systemLog.SelectedIndex = systemLog.Items.Count - 1;
                systemLog.SelectedIndex = -1;

            }

        }//END CLEAR EVENT

        /// <summary>
        /// Load: applies each line of the settings file in order. A line with too few fields
        /// applies what it can before the index error: an eight-field line sets the paths and the
        /// first six checkboxes and then stops at the interval.
        /// </summary>
        private void open_Click(object sender, EventArgs e)
        {//START OPEN EVENT
            systemLog.Items.Add("Loading saved settings...");

            systemLog.SelectedIndex = systemLog.Items.Count - 1;
            systemLog.SelectedIndex = -1;

            try
            {
                if (File.Exists(PathToSettingsConf))
                {
                    using (StreamReader reader = new StreamReader(PathToSettingsConf))
                    {
                        string line;

                        while ((line = reader.ReadLine()) != null)
                        {
                            try
                            {
                                string[] splited = line.Split(new[] { ',' });

                                textBox1.Text = splited[0];

                                textBox2.Text = splited[1];

                                // Checkbox fields hold CheckState names as written by add_Click,
                                // so any text other than "Checked" unticks. Setting Checked raises
                                // CheckedChanged, so dates, year, sortBunch and cleanUp also
                                // change the enabled state of their dependent controls.
                                if (splited[2] == "Checked")
                                {
                                    dates.Checked = true;
                                }
                                else
                                {
                                    dates.Checked = false;
                                }
                                if (splited[3] == "Checked")
                                {
                                    genres.Checked = true;
                                }
                                else
                                {
                                    genres.Checked = false;
                                }

                                if (splited[4] == "Checked")
                                {
                                    makeToday.Checked = true;
                                }
                                else
                                {
                                    makeToday.Checked = false;
                                }
                                if (splited[5] == "Checked")
                                {
                                    artist.Checked = true;
                                }
                                else
                                {
                                    artist.Checked = false;
                                }
                                if (splited[6] == "Checked")
                                {
                                    year.Checked = true;
                                }
                                else
                                {
                                    year.Checked = false;
                                }
                                if (splited[7] == "Checked")
                                {
                                    alpa.Checked = true;
                                }
                                else
                                {
                                    alpa.Checked = false;
                                }


                                // The value must parse and lie within the slider's 10–10000 range.
                                // Setting Value in code does not raise Scroll, so a running timer
                                // keeps its old interval until the slider is moved or Start is
                                // pressed.
                                trackBar1.Value = Convert.ToInt32(splited[8], 10);

                                updateIntervall.Text = (trackBar1.Value).ToString();
                                // Integer division here, so 90 seconds shows 1, whereas the Scroll
                                // handler shows 1.5.
                                minutes.Text = (trackBar1.Value / 60).ToString();
                                startYear.Text = splited[9];
                                stopYear.Text = splited[10];

                                if (splited[11] == "Checked")
                                {
                                    clearLog.Checked = true;
                                }
                                else
                                {
                                    clearLog.Checked = false;
                                }

                                if (splited[12] == "Checked")
                                {
                                    autoDelete.Checked = true;
                                }
                                else
                                {
                                    autoDelete.Checked = false;
                                }

                                skipBiggerThan.Text = splited[13];

                                if (splited[14] == "Checked")
                                {
                                    sortBunch.Checked = true;
                                }
                                else
                                {
                                    sortBunch.Checked = false;
                                }

                                if (splited[15] == "Checked")
                                {
                                    foreign.Checked = true;
                                }
                                else
                                {
                                    foreign.Checked = false;
                                }

                                if (splited[16] == "Checked")
                                {
                                    foreignMovies.Checked = true;
                                }
                                else
                                {
                                    foreignMovies.Checked = false;
                                }

                                if (splited[17] == "Checked")
                                {
                                    cleanUp.Checked = true;
                                }
                                else
                                {
                                    cleanUp.Checked = false;
                                }

                                discSpace.Text = splited[18];
                                oldRelease.Text = splited[19];

                                if (splited[20] == "Checked")
                                {
                                    CheckNukes.Checked = true;
                                }
                                else
                                {
                                    CheckNukes.Checked = false;
                                }

                                // Must lie within 3600–1,000,000; as above, the running nukeTimer
                                // is not updated.
                                trackBar2.Value = Convert.ToInt32(splited[21], 10);

                                nukeMinutes.Text = (trackBar2.Value / 60).ToString();
                                nukeHours.Text = (trackBar2.Value / 60 / 60).ToString();
                            }
                            catch (IndexOutOfRangeException)
                            {

                            }
                        }
                    }
                }
                else
                {
                    // With no file present, an empty one is created and nothing is applied.
                    File.Create(PathToSettingsConf).Dispose();
                }
            }
            catch (FileNotFoundException)
            {
                systemLog.Items.Add("Failed to load settings..no saved settings!");
            }


        }//END EVENT OPEN

        /// <summary>
        /// Empties all lists and the log and clears threadRunning without stopping either timer;
        /// Start can then be pressed again, and its handler removal prevents a double subscription.
        /// </summary>
        private void clearX_Click(object sender, EventArgs e)
        {
            systemLog.Items.Clear();

            nukeList.Items.Clear();

            newReleases.Items.Clear();

            badReleases.Items.Clear();

            threadRunning = false;
        }

        /// <summary>
        /// Removes the whole settings file, discarding every saved line.
        /// </summary>
        private void delete_Click(object sender, EventArgs e)
        {//START DELETE EVENT

            if (File.Exists(PathToSettingsConf))
            {
                File.Delete(PathToSettingsConf);

                systemLog.Items.Add("Settings file deleted!");

                systemLog.SelectedIndex = systemLog.Items.Count - 1;
                systemLog.SelectedIndex = -1;
            }
            else
            {
                systemLog.Items.Add("No settings saved!");

                systemLog.SelectedIndex = systemLog.Items.Count - 1;
                systemLog.SelectedIndex = -1;
            }

        }//END DELETE EVENT

        /// <summary>
        /// Restores the window from the tray after Form1_Resize hid it.
        /// </summary>
        private void notifyIcon_Click(object sender, EventArgs e)
        {
            Show();

            WindowState = FormWindowState.Normal;
        }

        /// <summary>
        /// Minimising hides the window behind the tray icon with a balloon shown for 500 ms;
        /// returning to Normal hides the icon, and Maximized leaves it as it is.
        /// </summary>
        private void Form1_Resize(object sender, EventArgs e)
        {
            if (FormWindowState.Minimized == WindowState)
            {
                notifyIcon.Visible = true;
                notifyIcon.ShowBalloonTip(500);
                this.Hide();

            }

            else if (FormWindowState.Normal == this.WindowState)
            {
                notifyIcon.Visible = false;
            }
        }

        /// <summary>
        /// Seconds shown as whole minutes and hours by integer division: 50000 gives 833 minutes
        /// and 13 hours. The running nuke timer takes the new interval at once.
        /// </summary>
        private void trackBar2_Scroll(object sender, EventArgs e)
        {

            Int64 sec2 = trackBar2.Value;
            nukeMinutes.Text = (sec2 / 60).ToString();

            nukeHours.Text = (sec2 / 60 / 60).ToString();
            nukeTimer.Interval = 1000 * trackBar2.Value;
        }

        /// <summary>
        /// The year range boxes are editable only while Year is ticked; OnTimedEvent parses them
        /// either way.
        /// </summary>
        private void year_CheckedChanged(object sender, EventArgs e)
        {
            if (year.Checked)
            {
                startYear.ReadOnly = false;
                stopYear.ReadOnly = false;
            }
            else
            {
                startYear.ReadOnly = true;
                stopYear.ReadOnly = true;
            }
        }

        /// <summary>
        /// Wired to both path boxes; unlocks them for typing only when no run is marked active.
        /// </summary>
        private void textBox2_Click(object sender, EventArgs e)
        {
            if (!threadRunning)
            {
                textBox2.ReadOnly = false;
                textBox1.ReadOnly = false;
            }

        }

        /// <summary>
        /// Bunch mode greys out Today, Dates and Foreign Movies, which its branch in OnTimedEvent
        /// never calls. Disabling does not untick them, so their state is still saved.
        /// </summary>
        private void sortBunch_CheckedChanged(object sender, EventArgs e)
        {
            if (sortBunch.Checked)
            {
                makeToday.Enabled = false;
                dates.Enabled = false;
                foreignMovies.Enabled = false;
            }
            else
            {
                makeToday.Enabled = true;
                dates.Enabled = true;
                foreignMovies.Enabled = true;
            }
        }

        /// <summary>
        /// Dates greys out every other sort option without unticking it; OnTimedEvent reads
        /// Checked, not Enabled, so an option ticked earlier still runs.
        /// </summary>
        private void dates_CheckedChanged(object sender, EventArgs e)
        {
            if (dates.Checked)
            {
                alpa.Enabled = false;
                year.Enabled = false;
                makeToday.Enabled = false;
                artist.Enabled = false;
                genres.Enabled = false;
                foreign.Enabled = false;
                foreignMovies.Enabled = false;
            }
            else
            {
                alpa.Enabled = true;
                year.Enabled = true;
                makeToday.Enabled = true;
                artist.Enabled = true;
                genres.Enabled = true;
                foreign.Enabled = true;
                foreignMovies.Enabled = true;
            }
        }

        /// <summary>
        /// The disc-space and age boxes are editable only while Clean Up is ticked.
        /// </summary>
        private void cleanUp_CheckedChanged(object sender, EventArgs e)
        {
            if (cleanUp.Checked)
            {
                oldRelease.Enabled = true;
                discSpace.Enabled = true;
            }
            else
            {
                oldRelease.Enabled = false;
                discSpace.Enabled = false;
            }
        }

        /// <summary>
        /// Copies the release name from the first column, only when exactly one row is selected.
        /// </summary>
        private void copyReleaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var lines = newReleases.SelectedIndices;
            if (lines.Count == 1)
            {
                var selectedItem = newReleases.Items[lines[0]];
                string releaseName = selectedItem.SubItems[0].Text;
                Clipboard.SetDataObject(releaseName);
            }
        }

        /// <summary>
        /// Deletes the selected row's folder, taken from its Tag, after confirmation. With no row
        /// selected, SelectedItems[0] throws ArgumentOutOfRangeException, caught below; a folder
        /// already gone leaves the row in place.
        /// </summary>
        private void deleteReleaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Really delete?", "Confirm delete", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                try
                {
                    ListViewItem item = newReleases.SelectedItems[0];

                    String path = (string)item.Tag;


                    if (path.Length != 0)
                    {
                        try
                        {
                            Directory.Delete(path, true);
                            newReleases.SelectedItems[0].Remove();
                        }
                        catch (DirectoryNotFoundException)
                        {
                        }

                    }
                }
                catch (ArgumentOutOfRangeException)
                {
                }
            }
        }

        /// <summary>
        /// The fourth column holds the full path written by the second scan; the path is quoted so
        /// spaces reach Explorer intact.
        /// </summary>
        private void openDirectoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var lines = newReleases.SelectedIndices;
            if (lines.Count == 1)
            {
                var selectedItem = newReleases.Items[lines[0]];
                string path = selectedItem.SubItems[3].Text;
                System.Diagnostics.Process.Start("explorer.exe", "\"" + path + "\"");
            }
        }

        /// <summary>
        /// Same copy behaviour for the Bad Releases list.
        /// </summary>
        private void copyReleaseToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            var lines = badReleases.SelectedIndices;
            if (lines.Count == 1)
            {
                var selectedItem = badReleases.Items[lines[0]];
                string releaseName = selectedItem.SubItems[0].Text;
                Clipboard.SetDataObject(releaseName);
            }
        }

        /// <summary>
        /// Deletes using the Tag set in the first scan. The text-only "Deleted!" rows added by
        /// auto-delete carry no Tag.
        /// </summary>
        private void deleteReleaseToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Really delete?", "Confirm delete", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                try
                {


                    ListViewItem item = badReleases.SelectedItems[0];

                    String path = (string)item.Tag;


                    if (path.Length != 0)
                    {
                        try
                        {
                            Directory.Delete(path, true);
                            badReleases.SelectedItems[0].Remove();
                        }
                        catch (DirectoryNotFoundException)
                        {
                        }

                    }
                }
                catch (ArgumentOutOfRangeException)
                {
                }
            }
        }

        /// <summary>
        /// In the Bad Releases list the path is the third column.
        /// </summary>
        private void openDirectoryToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            var lines = badReleases.SelectedIndices;
            if (lines.Count == 1)
            {
                var selectedItem = badReleases.Items[lines[0]];
                string path = selectedItem.SubItems[2].Text;
                System.Diagnostics.Process.Start("explorer.exe", "\"" + path + "\"");
            }
        }

        /// <summary>
        /// Same copy behaviour for the nuke list.
        /// </summary>
        private void copyReleaseToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            var lines = nukeList.SelectedIndices;
            if (lines.Count == 1)
            {
                var selectedItem = nukeList.Items[lines[0]];
                string releaseName = selectedItem.SubItems[0].Text;
                Clipboard.SetDataObject(releaseName);
            }
        }

        /// <summary>
        /// The Tag here is the folder path set in orlydb; rows reappear on the next nuke tick only
        /// if the folder still exists.
        /// </summary>
        private void deleteReleaseToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Really delete?", "Confirm delete", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                try
                {


                    ListViewItem item = nukeList.SelectedItems[0];

                    String path = (string)item.Tag;


                    if (path.Length != 0)
                    {
                        try
                        {
                            Directory.Delete(path, true);
                            nukeList.SelectedItems[0].Remove();
                        }
                        catch (DirectoryNotFoundException)
                        {
                        }

                    }
                }
                catch (ArgumentOutOfRangeException)
                {
                }
            }
        }

        /// <summary>
        /// The fourth column of a nuke row is the folder path.
        /// </summary>
        private void openDirectoryToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            var lines = nukeList.SelectedIndices;
            if (lines.Count == 1)
            {
                var selectedItem = nukeList.Items[lines[0]];
                string path = selectedItem.SubItems[3].Text;
                System.Diagnostics.Process.Start("explorer.exe", "\"" + path + "\"");
            }
        }

        /// <summary>
        /// The third column holds the search URL; Process.Start passes it to the shell, which opens
        /// it with the default handler.
        /// </summary>
        private void openUrlToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var lines = nukeList.SelectedIndices;
            if (lines.Count == 1)
            {
                var selectedItem = nukeList.Items[lines[0]];
                string url = selectedItem.SubItems[2].Text;
                System.Diagnostics.Process.Start(url);
            }
        }
    }//class
}//namespace
