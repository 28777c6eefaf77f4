/*
 * Runs a chain strength check in a Windows Forms dialog: the user picks a chain type, enters
 * force, chain speed, tooth and link counts, temperatures and a lubrication factor, then presses
 * Berechnen. The click handler stores the type in GlobalClass.K_Name and lets SelectChain load
 * that chain's constants into Module1. It then parses the text boxes into further Module1 members.
 * myCalc derives joint speed, surface pressure, pv-value, allowed pv-value, Hertzian stress and
 * two safety factors from those members, and myRefresh copies them into the read-only boxes. All
 * inputs and results live in Module1, not in the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Global;

namespace Modul_bDry
{
    /// <summary>
    /// The dialog is shown with TopMost set, so it stays above other windows; Abbrechen closes it
    /// without touching Module1.
    /// </summary>
    public class pv_Cal : Form
    {
        /// <summary>
        /// If InitializeComponent throws, the finally block disposes the half-built form through
        /// the base class before the exception leaves the constructor; on success the flag keeps it
        /// alive.
        /// </summary>
        public pv_Cal()
        {
            bool initialized = false;
            try
            {
                InitializeComponent();
                initialized = true;
            }
            finally
            {
                if (!initialized)
                {
                    base.Dispose(true);
                }
            }
        }

        // Bestimmung der wichtigsten Berechnungsvariablen
        public void SelectChain(string ChainName)
        {
            // Names are compared case-sensitively against fixed literals, and a name matching none
            // leaves every Module1 constant as it was. G67 is tested in its own if, outside the
            // L85 to M1611 else-if chain, and cbKettentyp does not list it, so btBerechnen_Click
            // never passes it.
            if(ChainName == "G67")
            {
                Module1.km = 3.37;                                           // Lagerdurchmesser [mm]
                Module1.la = 9.525;                                          // Kettenteilung [mm]
                Module1.kk = 0.29;                                           // Lagerfläche [cm²]
                Module1.jc = 8.54;                                           // Lagerbreite [mm]
                Module1.jn = 0.28;                                           // Reibwert [-]
                Module1.jq = 0.49;                                           // Wanddicke
                Module1.ja = 0.24;                                           // Lagerwärmeleitfähigkeit
                // ke and jz have opposite signs and myCalc combines them as jz*ke/(jz+ke); here
                // the sum is -0.05, so that term is about 99.9.
                Module1.ke = 2.21;
                Module1.jz = -2.26;
                // ku, kt, kd and jl have the same values for all five chains, and myCalc uses
                // them, like ke and jz, only in the Hertzian stress term.
                Module1.ku = 210000d;
                Module1.kt = 3600d;
                Module1.kd = 0.28;
                Module1.jl = 0.2;
            }
            if(ChainName == "L85")
            {
                Module1.km = 4.52;                                           // Lagerdurchmesser [mm]
                Module1.la = 12.7;                                          // Kettenteilung [mm]
                Module1.kk = 0.5;                                           // Lagerfläche [cm²]
                Module1.jc = 11.3;                                           // Lagerbreite [mm]
                Module1.jn = 0.28;                                           // Reibwert [-]
                Module1.jq = 0.49;                                           // Wanddicke
                Module1.ja = 0.24;                                           // Lagerwärmeleitfähigkeit
                Module1.ke = 2.21;
                Module1.jz = -2.26;
                Module1.ku = 210000d;
                Module1.kt = 3600d;
                Module1.kd = 0.28;
                Module1.jl = 0.2;
            }
            else if (ChainName == "M106")
            {
                Module1.km = 5.18;                                           // Lagerdurchmesser [mm]
                Module1.la = 15.875;                                          // Kettenteilung [mm]
                Module1.kk = 0.67;                                           // Lagerfläche [cm²]
                Module1.jc = 13.28;                                           // Lagerbreite [mm]
                Module1.jn = 0.28;                                           // Reibwert [-]
                Module1.jq = 0.5;                                           // Wanddicke
                Module1.ja = 0.24;                                           // Lagerwärmeleitfähigkeit
                Module1.ke = 2.54;
                Module1.jz = -2.58;
                Module1.ku = 210000d;
                Module1.kt = 3600d;
                Module1.kd = 0.28;
                Module1.jl = 0.2;
            }
            else if (ChainName == "M127")
            {
                Module1.km = 5.8;                                           // Lagerdurchmesser [mm]
                Module1.la = 19.05;                                          // Kettenteilung [mm]
                Module1.kk = 0.89;                                           // Lagerfläche [cm²]
                Module1.jc = 15.64;                                           // Lagerbreite [mm]
                Module1.jn = 0.28;                                           // Reibwert [-]
                Module1.jq = 0.5;                                           // Wanddicke
                Module1.ja = 0.24;                                           // Lagerwärmeleitfähigkeit
                Module1.ke = 2.86;
                Module1.jz = -2.91;
                Module1.ku = 210000d;
                Module1.kt = 3600d;
                Module1.kd = 0.28;
                Module1.jl = 0.2;
            }
            else if (ChainName == "M1611")
            {
                Module1.km = 8.29;                                           // Lagerdurchmesser [mm]
                Module1.la = 25.4;                                          // Kettenteilung [mm]
                Module1.kk = 2.11;                                           // Lagerfläche [cm²]
                Module1.jc = 25.49;                                           // Lagerbreite [mm]
                Module1.jn = 0.28;                                           // Reibwert [-]
                Module1.jq = 0.5;                                           // Wanddicke
                Module1.ja = 0.24;                                           // Lagerwärmeleitfähigkeit
                Module1.ke = 4.14;
                Module1.jz = -4.19;
                Module1.ku = 210000d;
                Module1.kt = 3600d;
                Module1.kd = 0.28;
                Module1.jl = 0.2;
            }
        }

	    /// <summary>
	    /// Builds the controls, fills cbKettentyp with the four selectable types and wires the two
	    /// buttons to the calculation and to Close. Output boxes are ReadOnly with a ButtonFace
	    /// background, so only the white boxes take input. Layout is suspended while controls are
	    /// added and resumed at the end, so positions are computed once.
	    /// </summary>
	    private  void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(pv_Cal));
            this.btAbbrechen = new System.Windows.Forms.Button();
            this.btBerechnen = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbKettentyp = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tbpvSicherheit2 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tbpvGeschw = new System.Windows.Forms.TextBox();
            this.tbpvWert = new System.Windows.Forms.TextBox();
            this.tbpvZulPressung = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tbpvGelenk = new System.Windows.Forms.TextBox();
            this.tbpvHertzPressung = new System.Windows.Forms.TextBox();
            this.tbpvATemp = new System.Windows.Forms.TextBox();
            this.tbpvSicherheit1 = new System.Windows.Forms.TextBox();
            this.tbpvLagerB = new System.Windows.Forms.TextBox();
            this.tbpvSchmierung = new System.Windows.Forms.TextBox();
            this.tbpvZulWert = new System.Windows.Forms.TextBox();
            this.tbpvWaerme = new System.Windows.Forms.TextBox();
            this.tbpvAnTemp = new System.Windows.Forms.TextBox();
            this.tbpvTempU = new System.Windows.Forms.TextBox();
            this.tbpvWand = new System.Windows.Forms.TextBox();
            this.tbpvReibwert = new System.Windows.Forms.TextBox();
            this.lpvSicherheit1 = new System.Windows.Forms.Label();
            this.lpvLagerB = new System.Windows.Forms.Label();
            this.lpvWert = new System.Windows.Forms.Label();
            this.lpvGeschw = new System.Windows.Forms.Label();
            this.lpvHertzPressung = new System.Windows.Forms.Label();
            this.lpvSchmierung = new System.Windows.Forms.Label();
            this.lpvWand = new System.Windows.Forms.Label();
            this.lpvZulWert = new System.Windows.Forms.Label();
            this.lpvWaerme = new System.Windows.Forms.Label();
            this.lpvReibwert = new System.Windows.Forms.Label();
            this.lpvTempU = new System.Windows.Forms.Label();
            this.lpvATemp = new System.Windows.Forms.Label();
            this.lpvAnTemp = new System.Windows.Forms.Label();
            this.lpvGelenk = new System.Windows.Forms.Label();
            this.tbpvKGeschw = new System.Windows.Forms.TextBox();
            this.tbpvLagerDurchm = new System.Windows.Forms.TextBox();
            this.tbpvZaehneTR = new System.Windows.Forms.TextBox();
            this.tbpvZaehneGTR = new System.Windows.Forms.TextBox();
            this.tbpvWinkel = new System.Windows.Forms.TextBox();
            this.tbpvTeilung = new System.Windows.Forms.TextBox();
            this.tbpvDrehzahl = new System.Windows.Forms.TextBox();
            this.tbpvGlieder = new System.Windows.Forms.TextBox();
            this.tbpvUmlauefe = new System.Windows.Forms.TextBox();
            this.lpvDrehzahl = new System.Windows.Forms.Label();
            this.lpvWinkel = new System.Windows.Forms.Label();
            this.lpvUmlauefe = new System.Windows.Forms.Label();
            this.lpvGlieder = new System.Windows.Forms.Label();
            this.lpvTeilung = new System.Windows.Forms.Label();
            this.lpvZaehneGTR = new System.Windows.Forms.Label();
            this.lpvZaehneTR = new System.Windows.Forms.Label();
            this.lpvLagerDurchm = new System.Windows.Forms.Label();
            this.lpvKGeschw = new System.Windows.Forms.Label();
            this.tbpvZugkraft = new System.Windows.Forms.TextBox();
            this.lpvZugkraft = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btAbbrechen
            // 
            this.btAbbrechen.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAbbrechen.Location = new System.Drawing.Point(190, 579);
            this.btAbbrechen.Name = "btAbbrechen";
            this.btAbbrechen.Size = new System.Drawing.Size(120, 35);
            this.btAbbrechen.TabIndex = 27;
            this.btAbbrechen.Text = "Abbrechen";
            this.btAbbrechen.UseVisualStyleBackColor = true;
            this.btAbbrechen.Click += new System.EventHandler(this.btAbbrechen_Click);
            // 
            // btBerechnen
            // 
            this.btBerechnen.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btBerechnen.Location = new System.Drawing.Point(390, 579);
            this.btBerechnen.Name = "btBerechnen";
            this.btBerechnen.Size = new System.Drawing.Size(120, 35);
            this.btBerechnen.TabIndex = 28;
            this.btBerechnen.Text = "Berechnen";
            this.btBerechnen.UseVisualStyleBackColor = true;
            this.btBerechnen.Click += new System.EventHandler(this.btBerechnen_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBox1.Controls.Add(this.cbKettentyp);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.tbpvSicherheit2);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.tbpvGeschw);
            this.groupBox1.Controls.Add(this.tbpvWert);
            this.groupBox1.Controls.Add(this.tbpvZulPressung);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.tbpvGelenk);
            this.groupBox1.Controls.Add(this.tbpvHertzPressung);
            this.groupBox1.Controls.Add(this.tbpvATemp);
            this.groupBox1.Controls.Add(this.tbpvSicherheit1);
            this.groupBox1.Controls.Add(this.tbpvLagerB);
            this.groupBox1.Controls.Add(this.tbpvSchmierung);
            this.groupBox1.Controls.Add(this.tbpvZulWert);
            this.groupBox1.Controls.Add(this.tbpvWaerme);
            this.groupBox1.Controls.Add(this.tbpvAnTemp);
            this.groupBox1.Controls.Add(this.tbpvTempU);
            this.groupBox1.Controls.Add(this.tbpvWand);
            this.groupBox1.Controls.Add(this.tbpvReibwert);
            this.groupBox1.Controls.Add(this.lpvSicherheit1);
            this.groupBox1.Controls.Add(this.lpvLagerB);
            this.groupBox1.Controls.Add(this.lpvWert);
            this.groupBox1.Controls.Add(this.lpvGeschw);
            this.groupBox1.Controls.Add(this.lpvHertzPressung);
            this.groupBox1.Controls.Add(this.lpvSchmierung);
            this.groupBox1.Controls.Add(this.lpvWand);
            this.groupBox1.Controls.Add(this.lpvZulWert);
            this.groupBox1.Controls.Add(this.lpvWaerme);
            this.groupBox1.Controls.Add(this.lpvReibwert);
            this.groupBox1.Controls.Add(this.lpvTempU);
            this.groupBox1.Controls.Add(this.lpvATemp);
            this.groupBox1.Controls.Add(this.lpvAnTemp);
            this.groupBox1.Controls.Add(this.lpvGelenk);
            this.groupBox1.Controls.Add(this.tbpvKGeschw);
            this.groupBox1.Controls.Add(this.tbpvLagerDurchm);
            this.groupBox1.Controls.Add(this.tbpvZaehneTR);
            this.groupBox1.Controls.Add(this.tbpvZaehneGTR);
            this.groupBox1.Controls.Add(this.tbpvWinkel);
            this.groupBox1.Controls.Add(this.tbpvTeilung);
            this.groupBox1.Controls.Add(this.tbpvDrehzahl);
            this.groupBox1.Controls.Add(this.tbpvGlieder);
            this.groupBox1.Controls.Add(this.tbpvUmlauefe);
            this.groupBox1.Controls.Add(this.lpvDrehzahl);
            this.groupBox1.Controls.Add(this.lpvWinkel);
            this.groupBox1.Controls.Add(this.lpvUmlauefe);
            this.groupBox1.Controls.Add(this.lpvGlieder);
            this.groupBox1.Controls.Add(this.lpvTeilung);
            this.groupBox1.Controls.Add(this.lpvZaehneGTR);
            this.groupBox1.Controls.Add(this.lpvZaehneTR);
            this.groupBox1.Controls.Add(this.lpvLagerDurchm);
            this.groupBox1.Controls.Add(this.lpvKGeschw);
            this.groupBox1.Controls.Add(this.tbpvZugkraft);
            this.groupBox1.Controls.Add(this.lpvZugkraft);
            this.groupBox1.Location = new System.Drawing.Point(15, 23);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(680, 550);
            this.groupBox1.TabIndex = 33;
            this.groupBox1.TabStop = false;
            // 
            // cbKettentyp
            // 
            this.cbKettentyp.FormattingEnabled = true;
            this.cbKettentyp.Items.AddRange(new object[] {
            "L85",
            "M106",
            "M127",
            "M1611"});
            this.cbKettentyp.Location = new System.Drawing.Point(188, 11);
            this.cbKettentyp.Name = "cbKettentyp";
            this.cbKettentyp.Size = new System.Drawing.Size(121, 21);
            this.cbKettentyp.TabIndex = 75;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(21, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 13);
            this.label2.TabIndex = 74;
            this.label2.Text = "Chain Type";
            this.label2.Click += new System.EventHandler(this.Label2_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(185, 510);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(362, 20);
            this.label1.TabIndex = 73;
            this.label1.Text = "Safety factor higher than 1,5 recommended.";
            // 
            // tbpvSicherheit2
            // 
            this.tbpvSicherheit2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tbpvSicherheit2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbpvSicherheit2.Location = new System.Drawing.Point(569, 478);
            this.tbpvSicherheit2.Name = "tbpvSicherheit2";
            this.tbpvSicherheit2.ReadOnly = true;
            this.tbpvSicherheit2.Size = new System.Drawing.Size(100, 20);
            this.tbpvSicherheit2.TabIndex = 26;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(358, 482);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(194, 13);
            this.label9.TabIndex = 50;
            this.label9.Text = "Safety factor surface pressure [-]";
            // 
            // tbpvGeschw
            // 
            this.tbpvGeschw.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tbpvGeschw.Location = new System.Drawing.Point(188, 441);
            this.tbpvGeschw.Name = "tbpvGeschw";
            this.tbpvGeschw.ReadOnly = true;
            this.tbpvGeschw.Size = new System.Drawing.Size(100, 20);
            this.tbpvGeschw.TabIndex = 12;
            // 
            // tbpvWert
            // 
            this.tbpvWert.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tbpvWert.Location = new System.Drawing.Point(569, 365);
            this.tbpvWert.Name = "tbpvWert";
            this.tbpvWert.ReadOnly = true;
            this.tbpvWert.Size = new System.Drawing.Size(100, 20);
            this.tbpvWert.TabIndex = 22;
            // 
            // tbpvZulPressung
            // 
            this.tbpvZulPressung.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tbpvZulPressung.Location = new System.Drawing.Point(569, 406);
            this.tbpvZulPressung.Name = "tbpvZulPressung";
            this.tbpvZulPressung.ReadOnly = true;
            this.tbpvZulPressung.Size = new System.Drawing.Size(100, 20);
            this.tbpvZulPressung.TabIndex = 23;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(358, 410);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(182, 13);
            this.label5.TabIndex = 48;
            this.label5.Text = "Max. allow. surface pressure [N/mm²]";
            // 
            // tbpvGelenk
            // 
            this.tbpvGelenk.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tbpvGelenk.Location = new System.Drawing.Point(188, 406);
            this.tbpvGelenk.Name = "tbpvGelenk";
            this.tbpvGelenk.ReadOnly = true;
            this.tbpvGelenk.Size = new System.Drawing.Size(100, 20);
            this.tbpvGelenk.TabIndex = 11;
            // 
            // tbpvHertzPressung
            // 
            this.tbpvHertzPressung.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tbpvHertzPressung.Location = new System.Drawing.Point(569, 442);
            this.tbpvHertzPressung.Name = "tbpvHertzPressung";
            this.tbpvHertzPressung.ReadOnly = true;
            this.tbpvHertzPressung.Size = new System.Drawing.Size(100, 20);
            this.tbpvHertzPressung.TabIndex = 24;
            // 
            // tbpvATemp
            // 
            this.tbpvATemp.Location = new System.Drawing.Point(569, 43);
            this.tbpvATemp.Name = "tbpvATemp";
            this.tbpvATemp.Size = new System.Drawing.Size(100, 20);
            this.tbpvATemp.TabIndex = 13;
            this.tbpvATemp.TextChanged += new System.EventHandler(this.TbpvATemp_TextChanged);
            // 
            // tbpvSicherheit1
            // 
            this.tbpvSicherheit1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tbpvSicherheit1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbpvSicherheit1.Location = new System.Drawing.Point(188, 478);
            this.tbpvSicherheit1.Name = "tbpvSicherheit1";
            this.tbpvSicherheit1.ReadOnly = true;
            this.tbpvSicherheit1.Size = new System.Drawing.Size(100, 20);
            this.tbpvSicherheit1.TabIndex = 25;
            // 
            // tbpvLagerB
            // 
            this.tbpvLagerB.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tbpvLagerB.Location = new System.Drawing.Point(569, 148);
            this.tbpvLagerB.Name = "tbpvLagerB";
            this.tbpvLagerB.ReadOnly = true;
            this.tbpvLagerB.Size = new System.Drawing.Size(100, 20);
            this.tbpvLagerB.TabIndex = 16;
            // 
            // tbpvSchmierung
            // 
            this.tbpvSchmierung.Location = new System.Drawing.Point(569, 288);
            this.tbpvSchmierung.Name = "tbpvSchmierung";
            this.tbpvSchmierung.Size = new System.Drawing.Size(100, 20);
            this.tbpvSchmierung.TabIndex = 20;
            this.tbpvSchmierung.TextChanged += new System.EventHandler(this.TbpvSchmierung_TextChanged);
            // 
            // tbpvZulWert
            // 
            this.tbpvZulWert.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tbpvZulWert.Location = new System.Drawing.Point(569, 326);
            this.tbpvZulWert.Name = "tbpvZulWert";
            this.tbpvZulWert.ReadOnly = true;
            this.tbpvZulWert.Size = new System.Drawing.Size(100, 20);
            this.tbpvZulWert.TabIndex = 21;
            // 
            // tbpvWaerme
            // 
            this.tbpvWaerme.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tbpvWaerme.Location = new System.Drawing.Point(569, 253);
            this.tbpvWaerme.Name = "tbpvWaerme";
            this.tbpvWaerme.ReadOnly = true;
            this.tbpvWaerme.Size = new System.Drawing.Size(100, 20);
            this.tbpvWaerme.TabIndex = 19;
            // 
            // tbpvAnTemp
            // 
            this.tbpvAnTemp.Location = new System.Drawing.Point(569, 78);
            this.tbpvAnTemp.Name = "tbpvAnTemp";
            this.tbpvAnTemp.Size = new System.Drawing.Size(100, 20);
            this.tbpvAnTemp.TabIndex = 14;
            this.tbpvAnTemp.TextChanged += new System.EventHandler(this.TbpvAnTemp_TextChanged);
            // 
            // tbpvTempU
            // 
            this.tbpvTempU.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tbpvTempU.Location = new System.Drawing.Point(569, 113);
            this.tbpvTempU.Name = "tbpvTempU";
            this.tbpvTempU.ReadOnly = true;
            this.tbpvTempU.Size = new System.Drawing.Size(100, 20);
            this.tbpvTempU.TabIndex = 15;
            // 
            // tbpvWand
            // 
            this.tbpvWand.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tbpvWand.Location = new System.Drawing.Point(569, 218);
            this.tbpvWand.Name = "tbpvWand";
            this.tbpvWand.ReadOnly = true;
            this.tbpvWand.Size = new System.Drawing.Size(100, 20);
            this.tbpvWand.TabIndex = 18;
            // 
            // tbpvReibwert
            // 
            this.tbpvReibwert.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tbpvReibwert.Location = new System.Drawing.Point(569, 183);
            this.tbpvReibwert.Name = "tbpvReibwert";
            this.tbpvReibwert.ReadOnly = true;
            this.tbpvReibwert.Size = new System.Drawing.Size(100, 20);
            this.tbpvReibwert.TabIndex = 17;
            // 
            // lpvSicherheit1
            // 
            this.lpvSicherheit1.AutoSize = true;
            this.lpvSicherheit1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lpvSicherheit1.Location = new System.Drawing.Point(21, 481);
            this.lpvSicherheit1.Name = "lpvSicherheit1";
            this.lpvSicherheit1.Size = new System.Drawing.Size(149, 13);
            this.lpvSicherheit1.TabIndex = 72;
            this.lpvSicherheit1.Text = "Safety factor pv-value [-]";
            // 
            // lpvLagerB
            // 
            this.lpvLagerB.AutoSize = true;
            this.lpvLagerB.Location = new System.Drawing.Point(358, 152);
            this.lpvLagerB.Name = "lpvLagerB";
            this.lpvLagerB.Size = new System.Drawing.Size(88, 13);
            this.lpvLagerB.TabIndex = 59;
            this.lpvLagerB.Text = "Bush length [mm]";
            // 
            // lpvWert
            // 
            this.lpvWert.AutoSize = true;
            this.lpvWert.Location = new System.Drawing.Point(358, 369);
            this.lpvWert.Name = "lpvWert";
            this.lpvWert.Size = new System.Drawing.Size(108, 13);
            this.lpvWert.TabIndex = 52;
            this.lpvWert.Text = "pv-Value [Mpa x m/s]";
            // 
            // lpvGeschw
            // 
            this.lpvGeschw.AutoSize = true;
            this.lpvGeschw.Location = new System.Drawing.Point(21, 445);
            this.lpvGeschw.Name = "lpvGeschw";
            this.lpvGeschw.Size = new System.Drawing.Size(65, 13);
            this.lpvGeschw.TabIndex = 48;
            this.lpvGeschw.Text = "Speed [m/s]";
            // 
            // lpvHertzPressung
            // 
            this.lpvHertzPressung.AutoSize = true;
            this.lpvHertzPressung.Location = new System.Drawing.Point(358, 446);
            this.lpvHertzPressung.Name = "lpvHertzPressung";
            this.lpvHertzPressung.Size = new System.Drawing.Size(122, 13);
            this.lpvHertzPressung.TabIndex = 50;
            this.lpvHertzPressung.Text = "Hertzian Stress  [N/mm²]";
            // 
            // lpvSchmierung
            // 
            this.lpvSchmierung.AutoSize = true;
            this.lpvSchmierung.Location = new System.Drawing.Point(354, 279);
            this.lpvSchmierung.Name = "lpvSchmierung";
            this.lpvSchmierung.Size = new System.Drawing.Size(204, 39);
            this.lpvSchmierung.TabIndex = 68;
            this.lpvSchmierung.Text = "Correction factor lubrication [-]\r\n(Recommended: 1 --> Dry running\r\n               " +
    "            1,3 --> Initially lubricated)";
            // 
            // lpvWand
            // 
            this.lpvWand.AutoSize = true;
            this.lpvWand.Location = new System.Drawing.Point(356, 222);
            this.lpvWand.Name = "lpvWand";
            this.lpvWand.Size = new System.Drawing.Size(101, 13);
            this.lpvWand.TabIndex = 64;
            this.lpvWand.Text = "Wall thickness [mm]";
            // 
            // lpvZulWert
            // 
            this.lpvZulWert.AutoSize = true;
            this.lpvZulWert.Location = new System.Drawing.Point(358, 329);
            this.lpvZulWert.Name = "lpvZulWert";
            this.lpvZulWert.Size = new System.Drawing.Size(190, 13);
            this.lpvZulWert.TabIndex = 70;
            this.lpvZulWert.Text = "Max. allow. pv-value b.dry [MPa x m/s]";
            // 
            // lpvWaerme
            // 
            this.lpvWaerme.AutoSize = true;
            this.lpvWaerme.Location = new System.Drawing.Point(353, 257);
            this.lpvWaerme.Name = "lpvWaerme";
            this.lpvWaerme.Size = new System.Drawing.Size(208, 13);
            this.lpvWaerme.TabIndex = 65;
            this.lpvWaerme.Text = "Thermalconductivity of bearings [W/(mxK)]";
            // 
            // lpvReibwert
            // 
            this.lpvReibwert.AutoSize = true;
            this.lpvReibwert.Location = new System.Drawing.Point(358, 187);
            this.lpvReibwert.Name = "lpvReibwert";
            this.lpvReibwert.Size = new System.Drawing.Size(108, 13);
            this.lpvReibwert.TabIndex = 61;
            this.lpvReibwert.Text = "Friction co-efficient [-]";
            // 
            // lpvTempU
            // 
            this.lpvTempU.AutoSize = true;
            this.lpvTempU.Location = new System.Drawing.Point(358, 117);
            this.lpvTempU.Name = "lpvTempU";
            this.lpvTempU.Size = new System.Drawing.Size(133, 13);
            this.lpvTempU.TabIndex = 57;
            this.lpvTempU.Text = "Temperature difference [K]";
            // 
            // lpvATemp
            // 
            this.lpvATemp.AutoSize = true;
            this.lpvATemp.Location = new System.Drawing.Point(358, 47);
            this.lpvATemp.Name = "lpvATemp";
            this.lpvATemp.Size = new System.Drawing.Size(121, 13);
            this.lpvATemp.TabIndex = 53;
            this.lpvATemp.Text = "Ambient temperature[°C]";
            // 
            // lpvAnTemp
            // 
            this.lpvAnTemp.AutoSize = true;
            this.lpvAnTemp.Location = new System.Drawing.Point(358, 82);
            this.lpvAnTemp.Name = "lpvAnTemp";
            this.lpvAnTemp.Size = new System.Drawing.Size(163, 13);
            this.lpvAnTemp.TabIndex = 55;
            this.lpvAnTemp.Text = "Max. application temperature [°C]";
            // 
            // lpvGelenk
            // 
            this.lpvGelenk.AutoSize = true;
            this.lpvGelenk.Location = new System.Drawing.Point(21, 410);
            this.lpvGelenk.Name = "lpvGelenk";
            this.lpvGelenk.Size = new System.Drawing.Size(93, 13);
            this.lpvGelenk.TabIndex = 45;
            this.lpvGelenk.Text = "Bearing area [cm²]";
            // 
            // tbpvKGeschw
            // 
            this.tbpvKGeschw.Location = new System.Drawing.Point(188, 78);
            this.tbpvKGeschw.Name = "tbpvKGeschw";
            this.tbpvKGeschw.Size = new System.Drawing.Size(100, 20);
            this.tbpvKGeschw.TabIndex = 2;
            this.tbpvKGeschw.TextChanged += new System.EventHandler(this.TbpvKGeschw_TextChanged);
            // 
            // tbpvLagerDurchm
            // 
            this.tbpvLagerDurchm.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tbpvLagerDurchm.Location = new System.Drawing.Point(188, 113);
            this.tbpvLagerDurchm.Name = "tbpvLagerDurchm";
            this.tbpvLagerDurchm.ReadOnly = true;
            this.tbpvLagerDurchm.Size = new System.Drawing.Size(100, 20);
            this.tbpvLagerDurchm.TabIndex = 3;
            // 
            // tbpvZaehneTR
            // 
            this.tbpvZaehneTR.Location = new System.Drawing.Point(188, 148);
            this.tbpvZaehneTR.Name = "tbpvZaehneTR";
            this.tbpvZaehneTR.Size = new System.Drawing.Size(100, 20);
            this.tbpvZaehneTR.TabIndex = 4;
            // 
            // tbpvZaehneGTR
            // 
            this.tbpvZaehneGTR.Location = new System.Drawing.Point(188, 183);
            this.tbpvZaehneGTR.Name = "tbpvZaehneGTR";
            this.tbpvZaehneGTR.Size = new System.Drawing.Size(100, 20);
            this.tbpvZaehneGTR.TabIndex = 5;
            // 
            // tbpvWinkel
            // 
            this.tbpvWinkel.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tbpvWinkel.Location = new System.Drawing.Point(188, 218);
            this.tbpvWinkel.Name = "tbpvWinkel";
            this.tbpvWinkel.ReadOnly = true;
            this.tbpvWinkel.Size = new System.Drawing.Size(100, 20);
            this.tbpvWinkel.TabIndex = 6;
            // 
            // tbpvTeilung
            // 
            this.tbpvTeilung.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tbpvTeilung.Location = new System.Drawing.Point(188, 253);
            this.tbpvTeilung.Name = "tbpvTeilung";
            this.tbpvTeilung.ReadOnly = true;
            this.tbpvTeilung.Size = new System.Drawing.Size(100, 20);
            this.tbpvTeilung.TabIndex = 7;
            // 
            // tbpvDrehzahl
            // 
            this.tbpvDrehzahl.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tbpvDrehzahl.Location = new System.Drawing.Point(188, 288);
            this.tbpvDrehzahl.Name = "tbpvDrehzahl";
            this.tbpvDrehzahl.ReadOnly = true;
            this.tbpvDrehzahl.Size = new System.Drawing.Size(100, 20);
            this.tbpvDrehzahl.TabIndex = 8;
            // 
            // tbpvGlieder
            // 
            this.tbpvGlieder.Location = new System.Drawing.Point(188, 323);
            this.tbpvGlieder.Name = "tbpvGlieder";
            this.tbpvGlieder.Size = new System.Drawing.Size(100, 20);
            this.tbpvGlieder.TabIndex = 9;
            this.tbpvGlieder.TextChanged += new System.EventHandler(this.TbpvGlieder_TextChanged);
            // 
            // tbpvUmlauefe
            // 
            this.tbpvUmlauefe.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tbpvUmlauefe.Location = new System.Drawing.Point(188, 365);
            this.tbpvUmlauefe.Name = "tbpvUmlauefe";
            this.tbpvUmlauefe.ReadOnly = true;
            this.tbpvUmlauefe.Size = new System.Drawing.Size(100, 20);
            this.tbpvUmlauefe.TabIndex = 10;
            // 
            // lpvDrehzahl
            // 
            this.lpvDrehzahl.AutoSize = true;
            this.lpvDrehzahl.Location = new System.Drawing.Point(21, 292);
            this.lpvDrehzahl.Name = "lpvDrehzahl";
            this.lpvDrehzahl.Size = new System.Drawing.Size(123, 13);
            this.lpvDrehzahl.TabIndex = 39;
            this.lpvDrehzahl.Text = "Rotational speed [1/min]";
            // 
            // lpvWinkel
            // 
            this.lpvWinkel.AutoSize = true;
            this.lpvWinkel.Location = new System.Drawing.Point(21, 222);
            this.lpvWinkel.Name = "lpvWinkel";
            this.lpvWinkel.Size = new System.Drawing.Size(47, 13);
            this.lpvWinkel.TabIndex = 35;
            this.lpvWinkel.Text = "Angle [°]";
            // 
            // lpvUmlauefe
            // 
            this.lpvUmlauefe.AutoSize = true;
            this.lpvUmlauefe.Location = new System.Drawing.Point(21, 367);
            this.lpvUmlauefe.Name = "lpvUmlauefe";
            this.lpvUmlauefe.Size = new System.Drawing.Size(114, 13);
            this.lpvUmlauefe.TabIndex = 44;
            this.lpvUmlauefe.Text = "Chain speed in  [rev/s]";
            // 
            // lpvGlieder
            // 
            this.lpvGlieder.AutoSize = true;
            this.lpvGlieder.Location = new System.Drawing.Point(21, 327);
            this.lpvGlieder.Name = "lpvGlieder";
            this.lpvGlieder.Size = new System.Drawing.Size(92, 13);
            this.lpvGlieder.TabIndex = 41;
            this.lpvGlieder.Text = "Number of links [-]";
            // 
            // lpvTeilung
            // 
            this.lpvTeilung.AutoSize = true;
            this.lpvTeilung.Location = new System.Drawing.Point(21, 257);
            this.lpvTeilung.Name = "lpvTeilung";
            this.lpvTeilung.Size = new System.Drawing.Size(56, 13);
            this.lpvTeilung.TabIndex = 37;
            this.lpvTeilung.Text = "Pitch [mm]";
            // 
            // lpvZaehneGTR
            // 
            this.lpvZaehneGTR.AutoSize = true;
            this.lpvZaehneGTR.Location = new System.Drawing.Point(19, 187);
            this.lpvZaehneGTR.Name = "lpvZaehneGTR";
            this.lpvZaehneGTR.Size = new System.Drawing.Size(165, 13);
            this.lpvZaehneGTR.TabIndex = 33;
            this.lpvZaehneGTR.Text = "Num. of teeth (driven sprocket) [-]";
            // 
            // lpvZaehneTR
            // 
            this.lpvZaehneTR.AutoSize = true;
            this.lpvZaehneTR.Location = new System.Drawing.Point(21, 152);
            this.lpvZaehneTR.Name = "lpvZaehneTR";
            this.lpvZaehneTR.Size = new System.Drawing.Size(159, 13);
            this.lpvZaehneTR.TabIndex = 31;
            this.lpvZaehneTR.Text = "Num. of teeth (drive sprocket) [-]";
            // 
            // lpvLagerDurchm
            // 
            this.lpvLagerDurchm.AutoSize = true;
            this.lpvLagerDurchm.Location = new System.Drawing.Point(21, 117);
            this.lpvLagerDurchm.Name = "lpvLagerDurchm";
            this.lpvLagerDurchm.Size = new System.Drawing.Size(130, 13);
            this.lpvLagerDurchm.TabIndex = 29;
            this.lpvLagerDurchm.Text = "Bush inner Diameter  [mm]";
            // 
            // lpvKGeschw
            // 
            this.lpvKGeschw.AutoSize = true;
            this.lpvKGeschw.Location = new System.Drawing.Point(21, 82);
            this.lpvKGeschw.Name = "lpvKGeschw";
            this.lpvKGeschw.Size = new System.Drawing.Size(95, 13);
            this.lpvKGeschw.TabIndex = 28;
            this.lpvKGeschw.Text = "Chain Speed [m/s]";
            // 
            // tbpvZugkraft
            // 
            this.tbpvZugkraft.Location = new System.Drawing.Point(188, 43);
            this.tbpvZugkraft.Name = "tbpvZugkraft";
            this.tbpvZugkraft.Size = new System.Drawing.Size(100, 20);
            this.tbpvZugkraft.TabIndex = 1;
            this.tbpvZugkraft.TextChanged += new System.EventHandler(this.TbpvZugkraft_TextChanged);
            // 
            // lpvZugkraft
            // 
            this.lpvZugkraft.AutoSize = true;
            this.lpvZugkraft.Location = new System.Drawing.Point(21, 47);
            this.lpvZugkraft.Name = "lpvZugkraft";
            this.lpvZugkraft.Size = new System.Drawing.Size(85, 13);
            this.lpvZugkraft.TabIndex = 25;
            this.lpvZugkraft.Text = "Pulling Force [N]";
            this.lpvZugkraft.Click += new System.EventHandler(this.LpvZugkraft_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.3F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(451, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(273, 15);
            this.label3.TabIndex = 54;
            this.label3.Text = "Note: Please use a comma as decimal separator";
            // 
            // pv_Cal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(710, 632);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btBerechnen);
            this.Controls.Add(this.btAbbrechen);
            this.ForeColor = System.Drawing.Color.Black;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "pv_Cal";
            this.Text = " Calculation b.dry chain";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.Pv_Cal_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		/// <summary>
		/// Allgemeines Calculation-Programm
		/// </summary>
		private  void myCalc()
		{
			// This is the angle per tooth of the drive sprocket; with kg 20 it is 18. kg is cast
			// to double, so zero teeth gives Infinity rather than an exception.
			Module1.jp = 360/((Double) Module1.kg);                                                                  // Einstellwinkel bei eingriffiger Kette
			// The pitch diameter is la / sin(180°/kg), with degrees turned into radians inline,
			// and π times it is the circumference in mm. kh in m/s times 60000 gives mm/min, so
			// the quotient is revolutions per minute. With kh 0.5, la 12.7 and kg 20 the diameter
			// is 81.18 mm, the circumference 255.0 mm and kb about 117.6.
			Module1.kb = ((Module1.kh * 60000) / (Module1.la / System.Math.Sin(180/((Double) Module1.kg)*Math.PI/180) * Math.PI));                     // Drehzahl des Kettenrades
			// Twenty teeth times 117.6 1/min, divided by 100 links times 60, gives about 0.392
			// joint passes per second.
			Module1.jr = (Module1.kg * Module1.kb) / (Module1.jd * 60);                                    // Anzahl der Kettenumläufe Gelenk / Sek.
			// Bearing circumference km·π is doubled, weighted by jp/360 and the passes per second,
			// and then converted from mm to m. With km 4.52, jp 18 and jr 0.392 this gives about
			// 0.00056 m/s.
			Module1.kw = (((((Module1.km * Math.PI) * 2) * Module1.jp) * Module1.jr) / 360) / 1000;                     // Half speed
			// kk is in cm², so multiplying by 100 gives mm² and the result is in N/mm²; 1000 N on
			// 0.5 cm² gives 20.
			Module1.iq = Module1.ko / (Module1.kk * 100);                                                          // Flächenpressung
			// A pressure of 20 N/mm² at 0.00056 m/s gives a pv-value of about 0.011.
			Module1.lf = Module1.iq * Module1.kw;                                                                // pv-Wert
			// If the ambient temperature exceeds the application temperature, ka becomes negative,
			// and so does ld below.
			Module1.ka = Module1.ky - Module1.jj;                                                                // Temperaturdiffenrenz
			// A term over wall thickness jq and a term over bearing width jc, both scaled by ka
			// and divided by the friction value jn, are summed, divided by 1000 and multiplied by
			// lc. So lc 1.3 gives a limit 30 % above lc 1.
			Module1.ld = ((((Module1.ja * (Math.PI / 2) * Module1.ka) / (Module1.jq * Module1.jn)) + ((Module1.ka * 6.069557006735481) / (Module1.jc * Module1.jn * 2))) / 1000) * Module1.lc; // zulässiger pv-Wert
			// jl pairs with ku and kd pairs with kt in the (1 − ν²) terms of the Hertz formula
			// below.
			// Hertz Pressung
			Module1.iz = Math.Pow(((Module1.ku * 2 * Module1.kt) / ((1 - (Module1.jl * Module1.jl)) * Module1.ku + (1 - (Module1.kd * Module1.kd)) * Module1.kt) * Module1.ko / (Module1.jz * Module1.ke / (Module1.jz + Module1.ke) * 2 * Math.PI * Module1.jc)), 0.5);
			// The allowed stress falls linearly with the application temperature: 60 °C gives 90
			// and 240 °C gives zero.
			Module1.kz = 120 - Module1.ky * 0.5;                                                                   // Hertz Pressung zulässig
			// Both factors are limit divided by actual value, and label1 recommends more than 1.5.
			// A zero divisor yields Infinity or NaN, not an exception.
			Module1.ji = Module1.ld / Module1.lf;                                                                 // Sicherheitsfaktor pv-Wert
			Module1.je = Module1.kz / Module1.iz;                                                                 // Sicherheitsfaktor Hertz Pressung
		}

		/// <summary>
		/// Aktuallisierung der Pv-Formeloberfläche
		/// </summary>
		private  void myRefresh()
		{
			// Ausgabe der Verschiedenen Calculation-Ergebnisse auf die Oberfläche
			tbpvLagerDurchm.Text = (Module1.km).ToString("0.00");
			// ToString formats with the thread's current culture, so the decimal separator shown
			// follows the machine setting rather than commaCulture. Speed and pv-values get four
			// decimals because they are small.
			tbpvWinkel.Text = (Module1.jp).ToString("0.00");
			tbpvTeilung.Text = (Module1.la).ToString("0.00");
			tbpvDrehzahl.Text = (Module1.kb).ToString("0.00");
			tbpvUmlauefe.Text = (Module1.jr).ToString("0.00");
			tbpvGelenk.Text = (Module1.kk).ToString("0.00");
			tbpvGeschw.Text = (Module1.kw).ToString("0.0000");
			tbpvHertzPressung.Text = (Module1.iz).ToString("0.00");
			tbpvZulPressung.Text = (Module1.kz).ToString("0.00");
			tbpvWert.Text = (Module1.lf).ToString("0.0000");
			tbpvTempU.Text = (Module1.ka).ToString("0.00");
			tbpvLagerB.Text = (Module1.jc).ToString("0.00");
			tbpvReibwert.Text = (Module1.jn).ToString("0.00");
			tbpvWand.Text = (Module1.jq).ToString("0.00");
			tbpvWaerme.Text = (Module1.ja).ToString("0.00");
			tbpvZulWert.Text = (Module1.ld).ToString("0.0000");
			tbpvSicherheit1.Text = (Module1.ji).ToString("0.00");
			tbpvSicherheit2.Text = (Module1.je).ToString("0.00");
		}

		/// <summary>
		/// Values written to Module1 by an earlier calculation stay there after the form closes.
		/// </summary>
		private void btAbbrechen_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			this.Close();
		}
     
		// The form asks for a comma as decimal separator, whatever the machine's culture.
		private static readonly CultureInfo commaCulture = new CultureInfo("de-DE");

		/// <summary>
		/// The steps run in a fixed order: check and load the chain type, parse the inputs, then
		/// myCalc and myRefresh. If a parse fails, K_Name, the chain constants and any members
		/// parsed before the faulty box have already been overwritten. The results and the output
		/// boxes keep their previous values.
		/// </summary>
		private void btBerechnen_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
            // Only the chain types in the list have constants; another name would be calculated
            // with the previous chain's values.
            if (!cbKettentyp.Items.Contains(cbKettentyp.Text))
            {
                MessageBox.Show(this, "Please choose a chain type from the list.", Text);
                return;
            }
            GlobalClass.K_Name = cbKettentyp.Text;
            // This must run before myCalc, which reads the chain constants from Module1.
            SelectChain(GlobalClass.K_Name);            // Kettentyp auswählen, die Berechnungsstärken werden dabei mitbestimmt

			// Lesen der Texteingaben
			try
			{
				// With de-DE rules "12,5" reads as 12.5, while "12.5" treats the dot as a group
				// separator and gives 125.
				Module1.ko = Convert.ToDouble(tbpvZugkraft.Text, commaCulture);
				Module1.kh = Convert.ToDouble(tbpvKGeschw.Text, commaCulture);
				// Tooth and link counts are parsed as integers, so text with decimals is refused.
				Module1.kg = Convert.ToInt32(tbpvZaehneTR.Text);
				Module1.jt = Convert.ToInt32(tbpvZaehneGTR.Text);
				// An empty box or a fraction throws FormatException, and a value beyond Int32
				// throws OverflowException; the catch below handles both.
				Module1.jd = Convert.ToInt32(tbpvGlieder.Text);
				Module1.ky = Convert.ToDouble(tbpvAnTemp.Text, commaCulture);
				Module1.jj = Convert.ToDouble(tbpvATemp.Text, commaCulture);
				Module1.lc = Convert.ToDouble(tbpvSchmierung.Text, commaCulture);
			}
			catch (Exception ex) when (ex is FormatException || ex is OverflowException)
			{
				MessageBox.Show(this, "Please enter a number in every field, and whole numbers for teeth and links.", Text);
				return;
			}

			 // myRefresh only displays what myCalc has stored, so it must come second.
			 myCalc();
             myRefresh();
        }

        private void Label2_Click(object sender, EventArgs e)
        {

        }

        private void LpvZugkraft_Click(object sender, EventArgs e)
        {

        }

        private void Pv_Cal_Load(object sender, EventArgs e)
        {

        }

        private void TbpvZugkraft_TextChanged(object sender, EventArgs e)
        {

        }

        private void TbpvGlieder_TextChanged(object sender, EventArgs e)
        {

        }

        private void TbpvSchmierung_TextChanged(object sender, EventArgs e)
        {
            
        }

        private void TbpvATemp_TextChanged(object sender, EventArgs e)
        {

        }

        private void TbpvAnTemp_TextChanged(object sender, EventArgs e)
        {

        }

        private void TbpvKGeschw_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The components container is released before the base form, and the finally runs the base
        /// cleanup even if that throws. On the finalizer path only the base is called.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    DisposeComponents();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

        private void DisposeComponents()
        {
            if (components != null)
            {
                components.Dispose();
            }
        }

        #region Fields

        /// <summary>
        /// These controls are created and placed in InitializeComponent. ReadOnly text boxes show
        /// results written by myRefresh, and the others are inputs read in btBerechnen_Click.
        /// </summary>
        private Button btAbbrechen;

		private Button btBerechnen;

		private GroupBox groupBox1;

		private TextBox tbpvGeschw;

		private TextBox tbpvWert;

		private TextBox tbpvGelenk;

		private TextBox tbpvHertzPressung;

		private TextBox tbpvATemp;

		private TextBox tbpvSicherheit1;

		private TextBox tbpvLagerB;

		private TextBox tbpvSchmierung;

		private TextBox tbpvZulWert;

		private TextBox tbpvWaerme;

		private TextBox tbpvAnTemp;
        
		private TextBox tbpvTempU;

		private TextBox tbpvWand;

		private TextBox tbpvReibwert;

		private Label lpvSicherheit1;

		private Label lpvLagerB;

		private Label lpvWert;

		private Label lpvGeschw;

		private Label lpvHertzPressung;

		private Label lpvSchmierung;

		private Label lpvWand;

		private Label lpvZulWert;

		private Label lpvWaerme;

		private Label lpvReibwert;

		private Label lpvTempU;

		private Label lpvATemp;

		private Label lpvAnTemp;

		private Label lpvGelenk;

		private TextBox tbpvKGeschw;

		private TextBox tbpvLagerDurchm;

		private TextBox tbpvZaehneTR;

		private TextBox tbpvZaehneGTR;

		private TextBox tbpvWinkel;

		private TextBox tbpvTeilung;

		private TextBox tbpvDrehzahl;

		private TextBox tbpvGlieder;

		private TextBox tbpvUmlauefe;

		private Label lpvDrehzahl;

		private Label lpvWinkel;

		private Label lpvUmlauefe;

		private Label lpvGlieder;

		private Label lpvTeilung;

		private Label lpvZaehneGTR;

		private Label lpvZaehneTR;

		private Label lpvLagerDurchm;

		private Label lpvKGeschw;

		private TextBox tbpvZugkraft;

		private Label lpvZugkraft;

		/// <summary>
		/// This box shows je, the Hertzian-stress safety factor; tbpvSicherheit1 shows ji, the pv
		/// safety factor.
		/// </summary>
		private TextBox tbpvSicherheit2;

		private Label label9;

		private TextBox tbpvZulPressung;

		private Label label5;

		private Label label1;

		private Label label2;

		/// <summary>
		/// The click handler checks the box's Text rather than SelectedItem, so a typed name is
		/// accepted when it equals an item exactly.
		/// </summary>
		private ComboBox cbKettentyp;

		private Label label3;

		private System.ComponentModel.Container components = null;
		#endregion
 }
}
