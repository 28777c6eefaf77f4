/*
 * A modal pick-one-row dialog. It shows a read-only grid where the user selects a single row.
 * Double-clicking a data row, or pressing OK while a row is selected, closes the form with
 * DialogResult.OK. Abbrechen closes it without that result.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Modul_Flyerkette {
    public class ChainData : Form {
        private DataGridView dataGridView1;
        private Button button1;
        private Button button2;
        private Container components;

        public ChainData() {
            InitializeComponent();
        }

        /// <summary>
        /// Editing is programmatic only, and FullRowSelect with MultiSelect off keeps at most one
        /// selected row, which is the count button1_Click checks.
        /// </summary>
        private void InitializeComponent() {
            dataGridView1 = new DataGridView();
            button1 = new Button();
            button2 = new Button();
            ((ISupportInitialize)dataGridView1).BeginInit();
            SuspendLayout();
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridView1.AllowUserToResizeColumns = false;
            dataGridView1.AllowUserToResizeRows = false;
            dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.ColumnHeader;
            dataGridView1.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.EditMode = DataGridViewEditMode.EditProgrammatically;
            dataGridView1.Location = new Point(249, 12);
            dataGridView1.MultiSelect = false;
            dataGridView1.Name = "dataGridView1";
            dataGridView1.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridView1.RowHeadersVisible = false;
            dataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridView1.Size = new Size(614, 321);
            dataGridView1.TabIndex = 0;
            dataGridView1.CellDoubleClick += new DataGridViewCellEventHandler(dataGridView1_CellDoubleClick);
            button1.Location = new Point(112, 311);
            button1.Name = "button1";
            button1.Size = new Size(114, 22);
            button1.TabIndex = 1;
            button1.Text = "OK";
            button1.UseVisualStyleBackColor = true;
            button1.Click += new EventHandler(button1_Click);
            button2.Location = new Point(13, 309);
            button2.Name = "button2";
            button2.Size = new Size(93, 23);
            button2.TabIndex = 2;
            button2.Text = "Abbrechen";
            button2.UseVisualStyleBackColor = true;
            button2.Click += new EventHandler(button2_Click);
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(875, 345);
            Controls.Add(button2);
            Controls.Add(button1);
            Controls.Add(dataGridView1);
            Name = "ChainData";
            Text = "ChainData";
            ((ISupportInitialize)dataGridView1).EndInit();
            ResumeLayout(false);
        }

        private void button1_Click(object sender, EventArgs e) {
            // Confirms only a selected row; with none, the dialog stays open.
            if (dataGridView1.SelectedRows.Count == 0)
                return;
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Also fires for header cells, whose row index is -1; those confirm nothing.
        /// </summary>
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            if (e.RowIndex < 0)
                return;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void button2_Click(object sender, EventArgs e) {
            // This sets the button's DialogResult, not the form's; when a modal form is closed
            // without a result, WinForms reports Cancel.
            button2.DialogResult = DialogResult.Cancel;
            Close();
        }

        protected override void Dispose(bool disposing) {
            if (disposing) {
                // The finally block still disposes the base form if disposing components throws.
                try {
                    if (components != null)
                        components.Dispose();
                } finally {
                    base.Dispose(true);
                }
                return;
            }
            base.Dispose(false);
        }
    }
}
