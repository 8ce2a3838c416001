/*
 * Shows each row of the first table of a DataSet supplied by the caller as a card, and lets the
 * user pick one by clicking it or pressing Enter. The picked row's FILE value becomes the current
 * database, and then the form closes. If the check box is ticked, rows whose ID is '1' are removed
 * and the DataSet is saved as List.xml in the startup folder. The close button, which Escape also
 * triggers, ends the whole application.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace BriraVex.Forms
{
    public partial class BusinessSelection : Form
    {        
        /// <summary>
        /// The caller must fill this before the form loads, with a first table that has ID, FILE
        /// and DBNAME columns.
        /// </summary>
        public DataSet mdtset = new DataSet();

        public BusinessSelection()
        {
            InitializeComponent();
        }


        private void BusinessSelection_Load(object sender, EventArgs e)
        {
            try
            {
                xGridMain.BeginUpdate();
                // Clearing the columns and the data source makes the grid rebuild its columns from
                // the table schema. If ID, FILE or DBNAME is missing, the lookups below throw and
                // the error is only logged.
                layoutViewDetail.Columns.Clear();
                xGridMain.DataSource = null;               
                xGridMain.DataSource = mdtset.Tables[0];                
                xGridMain.EndUpdate();

                layoutViewDetail.Columns["ID"].Visible = false;
                layoutViewDetail.Columns["FILE"].Visible = false;
                layoutViewDetail.Columns["DBNAME"].Caption = "";

                layoutViewDetail.Focus();
            }
            catch (Exception ex)
            {
                CommonFunction.LogError(ex,"");
            }           
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            Application.Exit();             
        }

        private void xGridMain_Click(object sender, EventArgs e)
        {

        }

        private void layoutViewDetail_Click(object sender, EventArgs e)
        {

            try
            {
                // A null cell makes ToString throw, which goes to the catch below and shows the
                // connection message.
                string lsId = layoutViewDetail.GetRowCellValue(layoutViewDetail.FocusedRowHandle, "ID").ToString();
                string LsFile = layoutViewDetail.GetRowCellValue(layoutViewDetail.FocusedRowHandle, "FILE").ToString();             
                CommanSettings.gCurrentDatabase = LsFile;

                if(ChkDemoCompeleted.Checked)
                {
                    // The filter treats ID as text. The file is written before the form closes, so
                    // the rows stay removed the next time List.xml is read.
                    DataRow[] foundRows = mdtset.Tables[0].Select("ID = '1'");
                    for (int x = 0; x < foundRows.Length; x++)
                    {
                        DataRow DtRow = foundRows[x];
                        mdtset.Tables[0].Rows.Remove(DtRow);
                    }
                    mdtset.WriteXml(Application.StartupPath + "\\List.xml");
                }

                // Only ID "1" sets the user id; any other ID leaves gUserId unchanged. lsId was
                // read before the row removal, so that removal does not affect this check.
                if(lsId.Length>0)       
                    if(lsId=="1")
                        CommanSettings.gUserId = "1";                

                this.Close();
            }
            catch (Exception ex)
            {
                CommonFunction.LogError(ex, CommanSettings.gCompanyName);
                MessageBox.Show("Connection Set Problem");
            }

        }


        private static void UpdateAppSettings(string settingName, string settingValue)
        {
            if (settingName == null) throw new System.ArgumentNullException("settingName");
            if (settingValue == null) throw new System.ArgumentNullException("settingValue");
            // Throws if either argument is null. If the key is missing from appSettings, setting
            // is null and the assignment throws. Refreshing the section makes later reads return
            // the saved value.
            var configuration = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None);
            var settings = configuration.AppSettings;
            var setting = settings.Settings[settingName];
            setting.Value = settingValue;
            configuration.Save(System.Configuration.ConfigurationSaveMode.Modified);
            System.Configuration.ConfigurationManager.RefreshSection("appSettings");
        }

        private void layoutViewDetail_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Enter runs the same selection path as a click.
            if (e.KeyCode == Keys.Return)
            {
                layoutViewDetail_Click(sender, e);
            }
        }

        private void ChkDemoCompeleted_CheckedChanged(object sender, EventArgs e)
        {

        }


    }
}
