/*
 * Lets the user pick one chain from a table read out of Ketten.csv and copies that chain's data
 * into shared static fields. The constructor builds the controls, then loads the CSV into the grid
 * through a binding source. When the user presses OK or double-clicks a row, the row's Kettenname
 * goes into GlobalClass.K_Name. That name is then looked up in the two hard-coded tables,
 * SelectChain and SelectChain2, which set Module1.ke, jn, kd and ks. The row's Teilung (mm) and
 * Breite Außen (mm) cells go into Module1.jw and Module1.jk, and the dialog closes with OK, so a
 * caller reads these fields after ShowDialog returns.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.SqlTypes;
using Global;
namespace Modul_Flyerkette
{
	public partial class ChainDatabase : System.Windows.Forms.Form
	{
		/// <summary>
		/// Labelled "Abbrechen" and wired to button2_Click, which closes the dialog without reading
		/// any row or touching the shared fields.
		/// </summary>
		private System.Windows.Forms.Button button2;
		/// <summary>
		/// Labelled "OK" and wired to button1_Click, which copies the selected row's data into the
		/// shared fields before closing.
		/// </summary>
		private System.Windows.Forms.Button button1;
		/// <summary>
		/// Shows the CSV rows. InitializeComponent makes it read-only for the user: rows can't be
		/// added or deleted, and cells are edited only from code, so the loaded table keeps the
		/// file's contents.
		/// </summary>
		private System.Windows.Forms.DataGridView dataGridView1;
		/// <summary>
		/// Sits between the DataTable filled from the CSV and the grid. It is created with the
		/// components container, so disposing that container also disposes this binding source.
		/// </summary>
		private System.Windows.Forms.BindingSource bindingSource1;
		/// <summary>
		/// Container that Dispose(bool) releases; bindingSource1 is registered in it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// InitializeComponent must run before CreateOleDbConnection, because the loader writes
		/// into bindingSource1 and dataGridView1, and both are null until InitializeComponent has
		/// created them.
		/// </summary>
		public ChainDatabase()
		{
			// Stays false if either call below throws, and the finally block uses that to tell a
			// failed construction from a good one.
			bool constructed = false;
			try
			{
				InitializeComponent();
				CreateOleDbConnection();
				constructed = true;
			}
			finally
			{
				// On failure the form is disposed before the exception leaves the constructor, so
				// the caller never receives a half-built form. The exception itself still
				// propagates, for example when the CSV or its OLE DB provider can't be opened.
				if (!constructed)
				{
					base.Dispose(true);
				}
			}
		}
		/// <summary>
		/// Fills the grid from the chain table Ketten.csv in the program's own folder, read through
		/// the Jet text driver.
		/// </summary>
		private void CreateOleDbConnection()
		{
			// Data Source names the program's folder, not a file: the Jet text driver treats each
			// file in that folder as a table, so the query names the file in brackets. HDR=Yes
			// takes the first line as column names, and the click handlers look up the Kettenname,
			// Teilung (mm) and Breite Außen (mm) columns by those exact names. The Jet 4.0
			// provider is available only to 32-bit processes.
			OleDbConnection connection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + AppDomain.CurrentDomain.BaseDirectory + ";Extended Properties=\"text;HDR=Yes;FMT=Delimited\"");
			OleDbDataAdapter adapter = new OleDbDataAdapter("SELECT * FROM [Ketten.csv]", connection);
			System.Data.DataTable table = new System.Data.DataTable();
			// Fill opens the closed connection itself and closes it again afterwards, so no
			// connection stays open once the table is loaded. A missing file or provider throws
			// here, and the exception reaches the constructor.
			adapter.Fill(table);
			// The handlers read values back through dataGridView1.Rows rather than through the
			// table, so the index they use always matches the row the user sees, even if the grid
			// shows the rows in a different order from the file.
			this.bindingSource1.DataSource = table;
			this.dataGridView1.DataSource = this.bindingSource1;
		}
		/// <summary>
		/// Compares ChainName with each hard-coded name using ordinal, case-sensitive string
		/// equality, so the name must match exactly, including spaces. Each matching branch assigns
		/// all four Module1 fields together, so they never come from two different chains. A null
		/// or unknown name matches no branch and leaves the previous values in place.
		/// </summary>
		public void SelectChain(string ChainName)
		{
			if (ChainName == "FL 1044 bd")
			{
				// For example, a row named "FL 1044 bd" stops here and sets ke 13.7, jn 5.08, kd
				// 57000 and ks 0.37. The later branches are never tested for that name.
				Module1.ke = 13.7;
				Module1.jn = 5.08;
				Module1.kd = 57000;
				Module1.ks = 0.37;
			}
			else if (ChainName == "FL 1044 bd")
			{
				Module1.ke = 13.7;
				Module1.jn = 5.08;
				Module1.kd = 57000;
				Module1.ks = 0.37;
			}
			else if (ChainName == "FL 1066 bd")
			{
				Module1.ke = 13.7;
				Module1.jn = 5.08;
				Module1.kd = 86000;
				Module1.ks = 0.55;
			}
			else if (ChainName == "FL 1266 bd")
			{
				Module1.ke = 14.9;
				Module1.jn = 5.72;
				Module1.kd = 115000;
				Module1.ks = 0.76;
			}
			else if (ChainName == "FL 1644")
			{
				Module1.ke = 20.8;
				Module1.jn = 8.28;
				Module1.kd = 157000;
				Module1.ks = 1;
			}
			else if (ChainName == "FL 1666 d")
			{
				Module1.ke = 20.8;
				Module1.jn = 8.28;
				Module1.kd = 231000;
				Module1.ks = 1.5;
			}
			else if (ChainName == "FL 522")
			{
				Module1.ke = 6.3;
				Module1.jn = 2.31;
				Module1.kd = 5000;
				Module1.ks = 0.05;
			}
			else if (ChainName == "FL 523")
			{
				Module1.ke = 6.3;
				Module1.jn = 2.31;
				Module1.kd = 7000;
				Module1.ks = 0.05;
			}
			else if (ChainName == "FL 623")
			{
				Module1.ke = 8.1;
				Module1.jn = 3.31;
				Module1.kd = 10000;
				Module1.ks = 0.08;
			}
			else if (ChainName == "FL 623 b")
			{
				Module1.ke = 8.2;
				Module1.jn = 3.31;
				Module1.kd = 20000;
				Module1.ks = 0.2;
			}
			else if (ChainName == "FL 823 b")
			{
				Module1.ke = 10.8;
				Module1.jn = 4.45;
				Module1.kd = 28000;
				Module1.ks = 0.18;
			}
			else if (ChainName == "FL 834 a")
			{
				Module1.ke = 9.1;
				Module1.jn = 3.68;
				Module1.kd = 21000;
				Module1.ks = 0.17;
			}
			else if (ChainName == "FL 834 b")
			{
				Module1.ke = 10.8;
				Module1.jn = 4.45;
				Module1.kd = 42000;
				Module1.ks = 0.27;
			}
			else if (ChainName == "FL 845 a")
			{
				Module1.ke = 9.1;
				Module1.jn = 3.68;
				Module1.kd = 34000;
				Module1.ks = 0.24;
			}
			else if (ChainName == "FL 845 b")
			{
				Module1.ke = 10.8;
				Module1.jn = 4.45;
				Module1.kd = 52000;
				Module1.ks = 0.32;
			}
			else if (ChainName == "FL 866 a")
			{
				Module1.ke = 9.1;
				Module1.jn = 3.68;
				Module1.kd = 44000;
				Module1.ks = 0.36;
			}
			else if (ChainName == "FL 866 bd")
			{
				Module1.ke = 10.8;
				Module1.jn = 4.45;
				Module1.kd = 62000;
				Module1.ks = 0.4;
			}
			else if (ChainName == "LH0822/BL422")
			{
				// The LH/BL names come in groups that share ke and jn and differ only in kd and
				// ks. For example, every name from LH0822/BL422 to LH0888/BL488 sets ke 12 and jn
				// 5.09, while kd runs from 22200 to 88800.
				Module1.ke = 12;
				Module1.jn = 5.09;
				Module1.kd = 22200;
				Module1.ks = 0.2036;
			}
			else if (ChainName == "LH0823/BL423")
			{
				Module1.ke = 12;
				Module1.jn = 5.09;
				Module1.kd = 22200;
				Module1.ks = 0.3054;
			}
			else if (ChainName == "LH0834/BL434")
			{
				Module1.ke = 12;
				Module1.jn = 5.09;
				Module1.kd = 33400;
				Module1.ks = 0.4072;
			}
			else if (ChainName == "LH0844/BL444")
			{
				Module1.ke = 12;
				Module1.jn = 5.09;
				Module1.kd = 44500;
				Module1.ks = 0.4072;
			}
			else if (ChainName == "LH0846/BL446")
			{
				Module1.ke = 12;
				Module1.jn = 5.09;
				Module1.kd = 44500;
				Module1.ks = 0.6108;
			}
			else if (ChainName == "LH0866/BL466")
			{
				Module1.ke = 12;
				Module1.jn = 5.09;
				Module1.kd = 66700;
				Module1.ks = 0.6108;
			}
			else if (ChainName == "LH0888/BL488")
			{
				Module1.ke = 12;
				Module1.jn = 5.09;
				Module1.kd = 88800;
				Module1.ks = 0.8144;
			}
			else if (ChainName == "LH1022/BL522")
			{
				Module1.ke = 15;
				Module1.jn = 5.96;
				Module1.kd = 33400;
				Module1.ks = 0.28608;
			}
			else if (ChainName == "LH1023/BL523")
			{
				Module1.ke = 15;
				Module1.jn = 5.96;
				Module1.kd = 33400;
				Module1.ks = 0.42912;
			}
			else if (ChainName == "LH1034/BL534")
			{
				// Example trace: "LH1034/BL534" passes the earlier LH10 names and sets ke 15, jn
				// 5.96, kd 48900 and ks 0.57216.
				Module1.ke = 15;
				Module1.jn = 5.96;
				Module1.kd = 48900;
				Module1.ks = 0.57216;
			}
			else if (ChainName == "LH1044/BL544")
			{
				Module1.ke = 15;
				Module1.jn = 5.96;
				Module1.kd = 66700;
				Module1.ks = 0.57216;
			}
			else if (ChainName == "LH1046/BL546")
			{
				Module1.ke = 15;
				Module1.jn = 5.96;
				Module1.kd = 66700;
				Module1.ks = 0.85824;
			}
			else if (ChainName == "LH1066/BL566")
			{
				Module1.ke = 15;
				Module1.jn = 5.96;
				Module1.kd = 100900;
				Module1.ks = 0.85824;
			}
			else if (ChainName == "LH1088/BL588")
			{
				Module1.ke = 15;
				Module1.jn = 5.96;
				Module1.kd = 133600;
				Module1.ks = 1.14432;
			}
			else if (ChainName == "LH1222/BL622")
			{
				Module1.ke = 18.1;
				Module1.jn = 7.94;
				Module1.kd = 48900;
				Module1.ks = 0.50816;
			}
			else if (ChainName == "LH1223/BL623")
			{
				Module1.ke = 18.1;
				Module1.jn = 7.94;
				Module1.kd = 48900;
				Module1.ks = 0.76224;
			}
			else if (ChainName == "LH1234/BL634")
			{
				Module1.ke = 18.1;
				Module1.jn = 7.94;
				Module1.kd = 75600;
				Module1.ks = 1.01632;
			}
			else if (ChainName == "LH1244/BL644")
			{
				Module1.ke = 18.1;
				Module1.jn = 7.94;
				Module1.kd = 97600;
				Module1.ks = 1.01632;
			}
			else if (ChainName == "LH1246/BL646")
			{
				Module1.ke = 18.1;
				Module1.jn = 7.94;
				Module1.kd = 97600;
				Module1.ks = 1.52448;
			}
			else if (ChainName == "LH1266/BL666")
			{
				Module1.ke = 18.1;
				Module1.jn = 7.94;
				Module1.kd = 146800;
				Module1.ks = 1.52448;
			}
			else if (ChainName == "LH1288/BL688")
			{
				Module1.ke = 18.1;
				Module1.jn = 7.94;
				Module1.kd = 195600;
				Module1.ks = 2.03264;
			}
			else if (ChainName == "LH1622/BL822")
			{
				Module1.ke = 24.1;
				Module1.jn = 9.54;
				Module1.kd = 84500;
				Module1.ks = 0.7632;
			}
			else if (ChainName == "LH1623/BL823")
			{
				Module1.ke = 24.1;
				Module1.jn = 9.54;
				Module1.kd = 84500;
				Module1.ks = 1.1448;
			}
			else if (ChainName == "LH1634/BL834")
			{
				Module1.ke = 24.1;
				Module1.jn = 9.54;
				Module1.kd = 129000;
				Module1.ks = 1.5264;
			}
			else if (ChainName == "LH1644/BL844")
			{
				Module1.ke = 24.1;
				Module1.jn = 9.54;
				Module1.kd = 169000;
				Module1.ks = 1.5264;
			}
			else if (ChainName == "LH1646/BL846")
			{
				Module1.ke = 24.1;
				Module1.jn = 9.54;
				Module1.kd = 169000;
				Module1.ks = 2.2896;
			}
			else if (ChainName == "LH1666/BL866")
			{
				Module1.ke = 24.1;
				Module1.jn = 9.54;
				Module1.kd = 253600;
				Module1.ks = 2.2896;
			}
			else if (ChainName == "LH1688/BL888")
			{
				Module1.ke = 24.1;
				Module1.jn = 9.54;
				Module1.kd = 338100;
				Module1.ks = 3.0528;
			}
			else if (ChainName == "LH2022/BL1022")
			{
				Module1.ke = 30.1;
				Module1.jn = 11.11;
				Module1.kd = 115600;
				Module1.ks = 1.06656;
			}
			else if (ChainName == "LH2023/BL1023")
			{
				Module1.ke = 30.1;
				Module1.jn = 11.11;
				Module1.kd = 115600;
				Module1.ks = 1.59984;
			}
			else if (ChainName == "LH2034/BL1034")
			{
				Module1.ke = 30.1;
				Module1.jn = 11.11;
				Module1.kd = 182400;
				Module1.ks = 2.13312;
			}
			else if (ChainName == "LH2044/BL1044")
			{
				Module1.ke = 30.1;
				Module1.jn = 11.11;
				Module1.kd = 231300;
				Module1.ks = 2.13312;
			}
			else if (ChainName == "LH2046/BL1046")
			{
				Module1.ke = 30.1;
				Module1.jn = 11.11;
				Module1.kd = 231300;
				Module1.ks = 3.19968;
			}
			else if (ChainName == "LH2066/BL1066")
			{
				Module1.ke = 30.1;
				Module1.jn = 11.11;
				Module1.kd = 347000;
				Module1.ks = 3.19968;
			}
			else if (ChainName == "LH2088/BL1088")
			{
				Module1.ke = 30.1;
				Module1.jn = 11.11;
				Module1.kd = 462400;
				Module1.ks = 4.26624;
			}
			else if (ChainName == "LH2422/BL1222")
			{
				Module1.ke = 36.2;
				Module1.jn = 12.71;
				Module1.kd = 151200;
				Module1.ks = 1.3981;
			}
			else if (ChainName == "LH2423/BL1223")
			{
				Module1.ke = 36.2;
				Module1.jn = 12.71;
				Module1.kd = 151200;
				Module1.ks = 2.09715;
			}
			else if (ChainName == "LH2434/BL1234")
			{
				Module1.ke = 36.2;
				Module1.jn = 12.71;
				Module1.kd = 244600;
				Module1.ks = 2.7962;
			}
			else if (ChainName == "LH2444/BL1244")
			{
				Module1.ke = 36.2;
				Module1.jn = 12.71;
				Module1.kd = 302500;
				Module1.ks = 2.7962;
			}
			else if (ChainName == "LH2446/BL1246")
			{
				Module1.ke = 36.2;
				Module1.jn = 12.71;
				Module1.kd = 302500;
				Module1.ks = 4.1943;
			}
			else if (ChainName == "LH2466/BL1266")
			{
				Module1.ke = 36.2;
				Module1.jn = 12.71;
				Module1.kd = 453700;
				Module1.ks = 4.1943;
			}
			else if (ChainName == "LH2488/BL1288")
			{
				Module1.ke = 36.2;
				Module1.jn = 12.71;
				Module1.kd = 604800;
				Module1.ks = 5.5924;
			}
			else if (ChainName == "LH2822/BL1422")
			{
				Module1.ke = 42.2;
				Module1.jn = 14.29;
				Module1.kd = 191300;
				Module1.ks = 1.8577;
			}
			else if (ChainName == "LH2823/BL1423")
			{
				Module1.ke = 42.2;
				Module1.jn = 14.29;
				Module1.kd = 191300;
				Module1.ks = 2.78655;
			}
			else if (ChainName == "LH2834/BL1434")
			{
				Module1.ke = 42.2;
				Module1.jn = 14.29;
				Module1.kd = 315800;
				Module1.ks = 3.7154;
			}
			else if (ChainName == "LH2844/BL1444")
			{
				Module1.ke = 42.2;
				Module1.jn = 14.29;
				Module1.kd = 382600;
				Module1.ks = 3.7154;
			}
			else if (ChainName == "LH2846/BL1446")
			{
				Module1.ke = 42.2;
				Module1.jn = 14.29;
				Module1.kd = 382600;
				Module1.ks = 5.5731;
			}
			else if (ChainName == "LH2866/BL1466")
			{
				Module1.ke = 42.2;
				Module1.jn = 14.29;
				Module1.kd = 578300;
				Module1.ks = 5.5731;
			}
			else if (ChainName == "LH2888/BL1488")
			{
				Module1.ke = 42.2;
				Module1.jn = 14.29;
				Module1.kd = 765200;
				Module1.ks = 7.4308;
			}
			else if (ChainName == "LH3222/BL1622")
			{
				Module1.ke = 48.2;
				Module1.jn = 17.46;
				Module1.kd = 289100;
				Module1.ks = 2.51424;
			}
			else if (ChainName == "LH3223/BL1623")
			{
				Module1.ke = 48.2;
				Module1.jn = 17.46;
				Module1.kd = 289100;
				Module1.ks = 3.77136;
			}
			else if (ChainName == "LH3234/BL1634")
			{
				Module1.ke = 48.2;
				Module1.jn = 17.46;
				Module1.kd = 440400;
				Module1.ks = 5.02848;
			}
			else if (ChainName == "LH3244/BL1644")
			{
				Module1.ke = 48.2;
				Module1.jn = 17.46;
				Module1.kd = 578300;
				Module1.ks = 5.02848;
			}
			else if (ChainName == "LH3246/BL1646")
			{
				Module1.ke = 48.2;
				Module1.jn = 17.46;
				Module1.kd = 578300;
				Module1.ks = 7.54272;
			}
			else if (ChainName == "LH3266/BL1666")
			{
				Module1.ke = 48.2;
				Module1.jn = 17.46;
				Module1.kd = 867400;
				Module1.ks = 7.54272;
			}
			else if (ChainName == "LH3288/BL1688")
			{
				Module1.ke = 48.2;
				Module1.jn = 17.46;
				Module1.kd = 1156400;
				Module1.ks = 10.05696;
			}
			else if (ChainName == "LH4022/BL2022")
			{
				// Last group of this table. A name that passes this branch without matching falls
				// out of the chain with no assignment, and only SelectChain2 can still set the
				// fields.
				Module1.ke = 60.3;
				Module1.jn = 23.73;
				Module1.kd = 433700;
				Module1.ks = 4.703286;
			}
			else if (ChainName == "LH4023/BL2023")
			{
				Module1.ke = 60.3;
				Module1.jn = 23.73;
				Module1.kd = 433700;
				Module1.ks = 7.054929;
			}
			else if (ChainName == "LH4034/BL2034")
			{
				Module1.ke = 60.3;
				Module1.jn = 23.73;
				Module1.kd = 649400;
				Module1.ks = 9.406572;
			}
			else if (ChainName == "LH4044/BL2044")
			{
				Module1.ke = 60.3;
				Module1.jn = 23.73;
				Module1.kd = 867400;
				Module1.ks = 9.406572;
			}
			else if (ChainName == "LH4046/BL2046")
			{
				Module1.ke = 60.3;
				Module1.jn = 23.73;
				Module1.kd = 867400;
				Module1.ks = 14.109858;
			}
			else if (ChainName == "LH4066/BL2066")
			{
				Module1.ke = 60.3;
				Module1.jn = 23.73;
				Module1.kd = 1301100;
				Module1.ks = 14.109858;
			}
			else if (ChainName == "LH4088/BL2088")
			{
				Module1.ke = 60.3;
				Module1.jn = 23.73;
				Module1.kd = 1734800;
				Module1.ks = 18.813144;
			}
		}
		/// <summary>
		/// This is a second table for LL and AL names, with the same four targets and the same
		/// rule: an unmatched name changes nothing. The click handlers call it after SelectChain.
		/// </summary>
		public void SelectChain2(string ChainName)
		{
			if (ChainName == "LL0822")
			{
				// As in SelectChain, all four fields are assigned together. For example, "LL0844"
				// sets ke 10.4, jn 4.45, kd 36000 and ks 0.2848, and leaves the earlier LL0822
				// values unused.
				Module1.ke = 10.4;
				Module1.jn = 4.45;
				Module1.kd = 18000;
				Module1.ks = 0.1424;
			}
			else if (ChainName == "LL0844")
			{
				Module1.ke = 10.4;
				Module1.jn = 4.45;
				Module1.kd = 36000;
				Module1.ks = 0.2848;
			}
			else if (ChainName == "LL0866")
			{
				Module1.ke = 10.4;
				Module1.jn = 4.45;
				Module1.kd = 54000;
				Module1.ks = 0.4272;
			}
			else if (ChainName == "LL0888")
			{
				Module1.ke = 10.4;
				Module1.jn = 4.45;
				Module1.kd = 72800;
				Module1.ks = 0.5696;
			}
			else if (ChainName == "LL1022")
			{
				// Each LL group of four names shares ke and jn. Here LL1022 to LL1088 all set 13.7
				// and 5.08, and kd grows from 22000 to 90800 across the group.
				Module1.ke = 13.7;
				Module1.jn = 5.08;
				Module1.kd = 22000;
				Module1.ks = 0.1524;
			}
			else if (ChainName == "LL1044")
			{
				Module1.ke = 13.7;
				Module1.jn = 5.08;
				Module1.kd = 44000;
				Module1.ks = 0.3048;
			}
			else if (ChainName == "LL1066")
			{
				Module1.ke = 13.7;
				Module1.jn = 5.08;
				Module1.kd = 66000;
				Module1.ks = 0.4572;
			}
			else if (ChainName == "LL1088")
			{
				Module1.ke = 13.7;
				Module1.jn = 5.08;
				Module1.kd = 90800;
				Module1.ks = 0.6096;
			}
			else if (ChainName == "LL1222")
			{
				Module1.ke = 16;
				Module1.jn = 5.72;
				Module1.kd = 29000;
				Module1.ks = 0.20592;
			}
			else if (ChainName == "LL1244")
			{
				Module1.ke = 16;
				Module1.jn = 5.72;
				Module1.kd = 58000;
				Module1.ks = 0.41184;
			}
			else if (ChainName == "LL1266")
			{
				Module1.ke = 16;
				Module1.jn = 5.72;
				Module1.kd = 87000;
				Module1.ks = 0.61776;
			}
			else if (ChainName == "LL1288")
			{
				Module1.ke = 16;
				Module1.jn = 5.72;
				Module1.kd = 115600;
				Module1.ks = 0.82368;
			}
			else if (ChainName == "LL1622")
			{
				Module1.ke = 20.8;
				Module1.jn = 8.28;
				Module1.kd = 60000;
				Module1.ks = 0.52992;
			}
			else if (ChainName == "LL1644")
			{
				Module1.ke = 20.8;
				Module1.jn = 8.28;
				Module1.kd = 120000;
				Module1.ks = 1.05984;
			}
			else if (ChainName == "LL1666")
			{
				Module1.ke = 20.8;
				Module1.jn = 8.28;
				Module1.kd = 180000;
				Module1.ks = 1.58976;
			}
			else if (ChainName == "LL1688")
			{
				Module1.ke = 20.8;
				Module1.jn = 8.28;
				Module1.kd = 232000;
				Module1.ks = 2.11968;
			}
			else if (ChainName == "LL2022")
			{
				Module1.ke = 26.4;
				Module1.jn = 10.19;
				Module1.kd = 95000;
				Module1.ks = 0.7133;
			}
			else if (ChainName == "LL2044")
			{
				Module1.ke = 26.4;
				Module1.jn = 10.19;
				Module1.kd = 190000;
				Module1.ks = 1.4266;
			}
			else if (ChainName == "LL2066")
			{
				Module1.ke = 26.4;
				Module1.jn = 10.19;
				Module1.kd = 285000;
				Module1.ks = 2.1399;
			}
			else if (ChainName == "LL2088")
			{
				Module1.ke = 26.4;
				Module1.jn = 10.19;
				Module1.kd = 380000;
				Module1.ks = 2.8532;
			}
			else if (ChainName == "LL2422")
			{
				Module1.ke = 33.4;
				Module1.jn = 14.63;
				Module1.kd = 170000;
				Module1.ks = 1.52152;
			}
			else if (ChainName == "LL2444")
			{
				Module1.ke = 33.4;
				Module1.jn = 14.63;
				Module1.kd = 340000;
				Module1.ks = 3.04304;
			}
			else if (ChainName == "LL2466")
			{
				Module1.ke = 33.4;
				Module1.jn = 14.63;
				Module1.kd = 510000;
				Module1.ks = 4.56456;
			}
			else if (ChainName == "LL2488")
			{
				Module1.ke = 33.4;
				Module1.jn = 14.63;
				Module1.kd = 680000;
				Module1.ks = 6.08608;
			}
			else if (ChainName == "LL2822")
			{
				Module1.ke = 37.08;
				Module1.jn = 15.9;
				Module1.kd = 200000;
				Module1.ks = 2.067;
			}
			else if (ChainName == "LL2844")
			{
				Module1.ke = 37.08;
				Module1.jn = 15.9;
				Module1.kd = 400000;
				Module1.ks = 4.134;
			}
			else if (ChainName == "LL2866")
			{
				Module1.ke = 37.08;
				Module1.jn = 15.9;
				Module1.kd = 600000;
				Module1.ks = 6.201;
			}
			else if (ChainName == "LL2888")
			{
				Module1.ke = 37.08;
				Module1.jn = 15.9;
				Module1.kd = 800000;
				Module1.ks = 8.268;
			}
			else if (ChainName == "LL3222")
			{
				Module1.ke = 42;
				Module1.jn = 17.81;
				Module1.kd = 260000;
				Module1.ks = 2.3153;
			}
			else if (ChainName == "LL3244")
			{
				Module1.ke = 42;
				Module1.jn = 17.81;
				Module1.kd = 520000;
				Module1.ks = 4.6306;
			}
			else if (ChainName == "LL3266")
			{
				Module1.ke = 42;
				Module1.jn = 17.81;
				Module1.kd = 780000;
				Module1.ks = 6.9459;
			}
			else if (ChainName == "LL3288")
			{
				Module1.ke = 42;
				Module1.jn = 17.81;
				Module1.kd = 1040000;
				Module1.ks = 9.2612;
			}
			else if (ChainName == "LL4022")
			{
				Module1.ke = 52.7;
				Module1.jn = 22.89;
				Module1.kd = 360000;
				Module1.ks = 3.6624;
			}
			else if (ChainName == "LL4044")
			{
				Module1.ke = 52.7;
				Module1.jn = 22.89;
				Module1.kd = 720000;
				Module1.ks = 7.3248;
			}
			else if (ChainName == "LL4066")
			{
				Module1.ke = 52.7;
				Module1.jn = 22.89;
				Module1.kd = 1080000;
				Module1.ks = 10.9872;
			}
			else if (ChainName == "LL4088")
			{
				Module1.ke = 52.7;
				Module1.jn = 22.89;
				Module1.kd = 1440000;
				Module1.ks = 14.6496;
			}
			else if (ChainName == "LL4822")
			{
				Module1.ke = 63.88;
				Module1.jn = 29.24;
				Module1.kd = 560000;
				Module1.ks = 6.02344;
			}
			else if (ChainName == "LL4844")
			{
				Module1.ke = 63.88;
				Module1.jn = 29.24;
				Module1.kd = 1120000;
				Module1.ks = 12.04688;
			}
			else if (ChainName == "LL4866")
			{
				Module1.ke = 63.88;
				Module1.jn = 29.24;
				Module1.kd = 1680000;
				Module1.ks = 18.07032;
			}
			else if (ChainName == "LL4888")
			{
				Module1.ke = 63.88;
				Module1.jn = 29.24;
				Module1.kd = 2240000;
				Module1.ks = 24.09376;
			}
			else if (ChainName == "AL322")
			{
				// The AL names follow the same grouping: AL322 and AL344 share ke 7.3 and jn 3.58,
				// and differ in kd and ks.
				Module1.ke = 7.3;
				Module1.jn = 3.58;
				Module1.kd = 8500;
				Module1.ks = 0.09308;
			}
			else if (ChainName == "AL344")
			{
				Module1.ke = 7.3;
				Module1.jn = 3.58;
				Module1.kd = 17000;
				Module1.ks = 0.18616;
			}
			else if (ChainName == "AL422")
			{
				Module1.ke = 10.4;
				Module1.jn = 3.96;
				Module1.kd = 13900;
				Module1.ks = 0.1188;
			}
			else if (ChainName == "AL444")
			{
				Module1.ke = 10.4;
				Module1.jn = 3.96;
				Module1.kd = 27800;
				Module1.ks = 0.2376;
			}
			else if (ChainName == "AL466")
			{
				Module1.ke = 10.4;
				Module1.jn = 3.96;
				Module1.kd = 41700;
				Module1.ks = 0.3564;
			}
			else if (ChainName == "AL522")
			{
				Module1.ke = 13;
				Module1.jn = 5.08;
				Module1.kd = 21800;
				Module1.ks = 0.2032;
			}
			else if (ChainName == "AL534")
			{
				Module1.ke = 13;
				Module1.jn = 5.08;
				Module1.kd = 33000;
				Module1.ks = 0.4064;
			}
			else if (ChainName == "AL544")
			{
				Module1.ke = 13;
				Module1.jn = 5.08;
				Module1.kd = 43600;
				Module1.ks = 0.4064;
			}
			else if (ChainName == "AL566")
			{
				Module1.ke = 13;
				Module1.jn = 5.08;
				Module1.kd = 65400;
				Module1.ks = 0.6096;
			}
			else if (ChainName == "AL622")
			{
				Module1.ke = 15.6;
				Module1.jn = 5.94;
				Module1.kd = 31300;
				Module1.ks = 0.28512;
			}
			else if (ChainName == "AL644")
			{
				Module1.ke = 15.6;
				Module1.jn = 5.94;
				Module1.kd = 62600;
				Module1.ks = 0.57024;
			}
			else if (ChainName == "AL666")
			{
				Module1.ke = 15.6;
				Module1.jn = 5.94;
				Module1.kd = 93900;
				Module1.ks = 0.85536;
			}
			else if (ChainName == "AL688")
			{
				Module1.ke = 15.6;
				Module1.jn = 5.94;
				Module1.kd = 125200;
				Module1.ks = 1.14048;
			}
			else if (ChainName == "AL822")
			{
				Module1.ke = 20.8;
				Module1.jn = 7.92;
				Module1.kd = 55600;
				Module1.ks = 0.50688;
			}
			else if (ChainName == "AL844")
			{
				Module1.ke = 20.8;
				Module1.jn = 7.92;
				Module1.kd = 111200;
				Module1.ks = 1.01376;
			}
			else if (ChainName == "AL866")
			{
				Module1.ke = 20.8;
				Module1.jn = 7.92;
				Module1.kd = 166800;
				Module1.ks = 1.52064;
			}
			else if (ChainName == "AL1022")
			{
				Module1.ke = 26;
				Module1.jn = 9.53;
				Module1.kd = 87000;
				Module1.ks = 0.7624;
			}
			else if (ChainName == "AL1044")
			{
				Module1.ke = 26;
				Module1.jn = 9.53;
				Module1.kd = 174000;
				Module1.ks = 1.5248;
			}
			else if (ChainName == "AL1066")
			{
				Module1.ke = 26;
				Module1.jn = 9.53;
				Module1.kd = 261000;
				Module1.ks = 2.2872;
			}
			else if (ChainName == "AL1088")
			{
				Module1.ke = 26;
				Module1.jn = 9.53;
				Module1.kd = 348000;
				Module1.ks = 3.0496;
			}
			else if (ChainName == "AL1222")
			{
				Module1.ke = 31.2;
				Module1.jn = 11.1;
				Module1.kd = 125000;
				Module1.ks = 1.0656;
			}
			else if (ChainName == "AL1244")
			{
				Module1.ke = 31.2;
				Module1.jn = 11.1;
				Module1.kd = 250000;
				Module1.ks = 2.1312;
			}
			else if (ChainName == "AL1266")
			{
				Module1.ke = 31.2;
				Module1.jn = 11.1;
				Module1.kd = 375000;
				Module1.ks = 3.1968;
			}
			else if (ChainName == "AL1288")
			{
				Module1.ke = 31.2;
				Module1.jn = 11.1;
				Module1.kd = 500000;
				Module1.ks = 4.2624;
			}
			else if (ChainName == "AL1444")
			{
				// The AL14 and AL16 groups start at the 44 name, so "AL1422" and "AL1622" match
				// nothing here and leave the fields unchanged.
				Module1.ke = 36.4;
				Module1.jn = 12.64;
				Module1.kd = 340000;
				Module1.ks = 2.83136;
			}
			else if (ChainName == "AL1466")
			{
				Module1.ke = 36.4;
				Module1.jn = 12.64;
				Module1.kd = 510000;
				Module1.ks = 4.24704;
			}
			else if (ChainName == "AL1644")
			{
				Module1.ke = 41.6;
				Module1.jn = 14.21;
				Module1.kd = 446000;
				Module1.ks = 3.6946;
			}
			else if (ChainName == "AL1666")
			{
				Module1.ke = 41.6;
				Module1.jn = 14.21;
				Module1.kd = 669000;
				Module1.ks = 5.5419;
			}
			else if (ChainName == "AL1688")
			{
				Module1.ke = 41.6;
				Module1.jn = 14.21;
				Module1.kd = 892000;
				Module1.ks = 7.3892;
			}
		}
		/// <summary>
		/// With disposing true, releases the components container, and with it bindingSource1,
		/// before the base form disposes its controls. When called from a finalizer, disposing is
		/// false, so only the base cleanup runs.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Creates the two buttons, the grid and the binding source, and wires their event
		/// handlers. BeginInit and EndInit bracket the grid and binding-source setup so that their
		/// settings take effect together. The grid allows only one full selected row, which the
		/// click handlers rely on when they read SelectedRows[0].
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.button2 = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
			this.SuspendLayout();
			// 
			// button2
			// 
			this.button2.Location = new System.Drawing.Point(61, 349);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(93, 23);
			this.button2.TabIndex = 5;
			this.button2.Text = "Abbrechen";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(246, 350);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(114, 22);
			this.button1.TabIndex = 4;
			this.button1.Text = "OK";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// dataGridView1
			// 
			this.dataGridView1.AllowUserToAddRows = false;
			this.dataGridView1.AllowUserToDeleteRows = false;
			this.dataGridView1.AllowUserToResizeColumns = false;
			this.dataGridView1.AllowUserToResizeRows = false;
			this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.dataGridView1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.dataGridView1.Location = new System.Drawing.Point(12, 12);
			this.dataGridView1.MultiSelect = false;
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			this.dataGridView1.RowHeadersVisible = false;
			this.dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
			this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridView1.Size = new System.Drawing.Size(423, 321);
			this.dataGridView1.TabIndex = 3;
			this.dataGridView1.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentDoubleClick);
			// 
			// ChainDatabase
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(447, 385);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.dataGridView1);
			this.Name = "ChainDatabase";
			this.Text = "Kette auswählen";
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
			this.ResumeLayout(false);

		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			// MultiSelect is false and selection is full-row, so SelectedRows holds at most one row
			// and index 0 is that row. With none (a Ctrl+click deselects it), nothing is picked.
			if (dataGridView1.SelectedRows.Count == 0)
			{
				return;
			}
			// The grid row index, which is used only to read cells back from the same grid.
			int i = dataGridView1.SelectedRows[0].Index;
			// An empty name cell arrives as DBNull, which Convert.ToString turns into an empty
			// string. The empty string matches neither table, yet it is still stored in K_Name.
			GlobalClass.K_Name = Convert.ToString(dataGridView1.Rows[i].Cells["Kettenname"].Value);
			SelectChain(GlobalClass.K_Name);
			// The two tables hold different names, so only one of the calls sets the four values.
			// A name in neither table leaves them unchanged.
			SelectChain2(GlobalClass.K_Name);
			Module1.jw = Convert.ToDouble(dataGridView1.Rows[i].Cells["Teilung (mm)"].Value);
			Module1.jk = Convert.ToDouble(dataGridView1.Rows[i].Cells["Breite Außen (mm)"].Value);
			// The form's own DialogResult ends ShowDialog with OK.
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
			// Closing after DialogResult is set is what makes ShowDialog return OK to the caller.
			Close();
		}

		private void button2_Click(object sender, System.EventArgs e)
		{
			// Sets the button's own DialogResult and then closes the form. A modal form closed
			// while its DialogResult is still None reports Cancel from ShowDialog, and none of the
			// shared fields are changed on this path.
			button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			Close();
		}

		private void dataGridView1_CellContentDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			// Takes the row from the grid's selection, not from e.RowIndex. Because selection is
			// full-row, the row that was double-clicked is normally the selected one.
			int i = dataGridView1.SelectedRows[0].Index;
			GlobalClass.K_Name = Convert.ToString(dataGridView1.Rows[i].Cells["Kettenname"].Value);
			SelectChain(GlobalClass.K_Name);
			SelectChain2(GlobalClass.K_Name);
			// Same reads and the same order as in button1_Click, so both ways of confirming leave
			// K_Name, the four looked-up fields, jw and jk in the same state.
			Module1.jw = Convert.ToDouble(dataGridView1.Rows[i].Cells["Teilung (mm)"].Value);
			Module1.jk = Convert.ToDouble(dataGridView1.Rows[i].Cells["Breite Außen (mm)"].Value);
			// A double-click closes the dialog with the same result as pressing OK.
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
			Close();
		}
	}
}
