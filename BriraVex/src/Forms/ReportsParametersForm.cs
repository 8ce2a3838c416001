/*
 * Builds a report-filter dialog at run time and turns what the user enters into the final report
 * query. The caller fills the public m* strings before the form loads. Load then calls
 * SetDynamicControls, which parses the parameter list and adds a label and an editor per entry to
 * the filter panel, with each editor holding its condition in Tag. On Show Report, BtnSave_Click
 * walks those editors and appends or substitutes their values into mQuerystring. It can also
 * expand a pivot column list from the database, then hands the query and readable filter text to
 * CommonReports and closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlServerCe;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using BriraVex.Properties;

namespace BriraVex.Forms
{
    public partial class ReportsParametersForm : Form
    {
        #region Declaration
        private PanelControl PanelMain;
        private PanelControl panelFooter;
        private SimpleButton BtnSave;
        private SimpleButton BtnClose;
        private PanelControl panelHead;
        private Label LblHead;
        /// <summary>
        /// Inputs the caller sets before the form loads. mParameterslist and mConditionsString are
        /// comma-separated lists read in parallel, so the nth condition belongs to the nth
        /// parameter.
        /// </summary>
        public string mParameterslist = string.Empty;
        public string mQuerystring = string.Empty;
        public string mConditionsString = string.Empty;
        public string mIsPivot = string.Empty;
        public string mPivotScript = string.Empty;
        public string mFilterString = string.Empty;
        private Panel PnlFilterBox;
        /// <summary>
        /// Layout cursors shared across rows: each added row moves both Y values down 25 pixels,
        /// and the final label Y also sets the form height.
        /// </summary>
        int lFieldNameX = 15;
        int lFieldNameY = 7;
        int lFieldControlTypeX = 150;
        int lFieldControlTypeY = 5;
        /// <summary>
        /// Running tab index. Each row takes two consecutive values, label first and then editor,
        /// which is how BtnSave_Click finds an editor's caption.
        /// </summary>
        int lTabIndex = 1;
        CommonFunction CmFun = new CommonFunction();
        #endregion

        #region Constructor
        public ReportsParametersForm()
        {
            InitializeComponent();

        }
        #endregion

        #region Event
        private void sledCustomerName_Properties_QueryCloseUp(object sender, CancelEventArgs e)
        {
            
        }
        //Save the Report Filter Parameters values.
        private void BtnSave_Click(object sender, EventArgs e)
        {
            // Kept so that a click failing partway leaves the query as it came for the next click.
            string s_Query = mQuerystring;
            try
            {
                //This is variable for LocalString
                string s_localCondition = string.Empty;
                //This is variable for Filterstring
                string s_Filterstring = string.Empty;

                // Every control returned for the filter panel is inspected. Only the exact type
                // names below are handled, because GetType().ToString() never matches a subclass.
                IEnumerable<Control> controls = ControllerSet.GetSelfAndChildrenRecursive(this.PnlFilterBox);

                foreach (Control cnt in controls)
                {
                    if("DevExpress.XtraEditors.TextEdit" == cnt.GetType().ToString())
                    { 
                
                    }

                    if ("DevExpress.XtraEditors.LookUpEdit" == cnt.GetType().ToString()) //This is for Normal Lookupedit
                    {
                        LookUpEdit lkp = (LookUpEdit)cnt;
                        // Here Tag is a placeholder inside the query that is replaced by the
                        // integer value; a null EditValue becomes 0 through Convert.ToInt32.
                        mQuerystring = mQuerystring.Replace(cnt.Tag.ToString(), Convert.ToInt32(lkp.EditValue).ToString());
                        s_localCondition = mQuerystring.Replace(cnt.Tag.ToString(), Convert.ToInt32(lkp.EditValue).ToString());
                        // The caption label was given the tab index just below its editor, so the
                        // second row's editor at 4 pairs with label 3.
                        int Tbindx = cnt.TabIndex - 1;
                        Control cntr = controls.Where(c => c.TabIndex == Tbindx).FirstOrDefault();
                        s_Filterstring += cntr.Text + " : " + cnt.Text + " ";
                    }

                    // Search lookups add nothing when Tag or EditValue is null or the value is
                    // empty, so an unselected filter leaves that condition out of the query.
                    if("DevExpress.XtraEditors.SearchLookUpEdit" == cnt.GetType().ToString()) //This is for Search Lookupedit
                    {
                        SearchLookUpEdit lkp = (SearchLookUpEdit)cnt;
                        
                        if (cnt.Tag != null)
                        {
                            if (lkp.EditValue != null)
                            {
                                if (lkp.EditValue.ToString().Length > 0)
                                {
                                    // Tag holds a condition that ends where the value belongs, and
                                    // the value is appended directly: a Tag of "and Id = " with
                                    // value 12 adds " and Id = 12".
                                    mQuerystring = mQuerystring + " " + cnt.Tag + lkp.EditValue;
                                    s_localCondition = s_localCondition + cnt.Tag + lkp.EditValue.ToString();
                                    int Tbindx = cnt.TabIndex - 1;
                                    Control cntr = controls.Where(c => c.TabIndex == Tbindx).FirstOrDefault();
                                    s_Filterstring += cntr.Text + " : " + cnt.Text + " ";
                                }
                            }
                        }
                        
                    }

                    // Uses the same appending rule as the search lookup, but the masked
                    // day/month/year text is rewritten as year-month-day inside single quotes.
                    if ("DevExpress.XtraEditors.DateEdit" == cnt.GetType().ToString()) //This is for Date
                    {
                        if (cnt.Tag != null)
                        {
                            if (cnt.Text.Length > 0)
                            {
                                // The text is read in the editor's mask, dd/MM/yyyy, whatever the machine's date order.
                                mQuerystring = mQuerystring + " " + cnt.Tag + "'" + DateTime.ParseExact(cnt.Text, "dd/MM/yyyy", CultureInfo.CurrentCulture).ToString("yyyy-MM-dd") + "'";
                                s_localCondition = s_localCondition + cnt.Tag + "'" + DateTime.ParseExact(cnt.Text, "dd/MM/yyyy", CultureInfo.CurrentCulture).ToString("yyyy-MM-dd") + "'";
                                int Tbindx = cnt.TabIndex - 1;
                                Control cntr = controls.Where(c => c.TabIndex == Tbindx).FirstOrDefault();
                                s_Filterstring += cntr.Text + " : " + cnt.Text + " ";
                            }
                        }
                    }
                }

                // The pivot expansion runs only when both pivot settings are non-empty. It comes
                // after all conditions are gathered because the pivot script is filtered by
                // s_localCondition.
                if (mIsPivot.Length > 0 && mPivotScript.Length > 0)
                {
                    mQuerystring = MakeScriptOfPivotCaseWhenCondition(s_localCondition, mQuerystring);
                }

                // Results are published through CommonReports statics. Closing without reaching
                // here leaves any values already there unchanged.
                CommonReports.lStrQuery = mQuerystring;
                CommonReports.lStrFilterString = s_Filterstring;
                this.Close();
            }
            catch (Exception ex)
            {
                // On any failure the form stays open and nothing is published, so the user can
                // change the input and click again.
                mQuerystring = s_Query;
                CommonFunction.LogError(ex, CommanSettings.gCompanyName);
            }
        }

        /// <summary>
        /// Also triggered by Esc, because the designer sets this button as CancelButton; nothing is
        /// written to CommonReports.
        /// </summary>
        private void BtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region Function
        /// <summary>
        /// Controls are built on Load, so the m* fields must be set between construction and
        /// showing the form.
        /// </summary>
        private void ReportsParametersForm_Load(object sender, EventArgs e)
        {
            SetDynamicControls();
        }
        
        private void SetDynamicControls()
        {
            try
            {
                // Each entry is "type_name", split at the first underscore, so "@Date_From Date"
                // gives type "@Date" and caption "From Date". An entry without an underscore makes
                // IndexOf return -1, and Substring then throws. The remaining rows are skipped
                // after logging, and an empty list fails the same way.
                string[] lParameterNames = mParameterslist.Split(',');

                string[] lConditions = mConditionsString.Split(',');
                int i = 0;
                foreach (string str in lParameterNames)
                {
                    int j = str.IndexOf("_");
                    string lstrControlType = str.Substring(0, j);
                    j = j + 1;
                    string lstrFieldName = str.Substring(j, str.Length - j);
                    // lConditions[i] throws when there are fewer conditions than parameters; the
                    // catch below logs it and no further rows are added.
                    OneByOneAddControls(lstrControlType, lstrFieldName, lConditions[i]);
                    i++;
                }
                //Set Size of Form According to FIeld
                this.Size = new Size(507, lFieldNameY + 110);
                // The height set just above follows the rows: three parameters move lFieldNameY
                // from 7 to 82, giving a form 192 pixels tall.
                this.StartPosition = FormStartPosition.CenterScreen;
            }
            catch (Exception ex)
            {
                CommonFunction.LogError(ex, CommanSettings.gCompanyName);
            }
        }

        /// <summary>
        /// Runs mPivotScript, filtered by the collected conditions, on the shared SQL CE connection
        /// and expects a DistinctFieldName column. Each distinct name becomes one summed column,
        /// spliced in at the [pivotscript] token.
        /// </summary>
        private string MakeScriptOfPivotCaseWhenCondition(string s_localCondition, string s_ActualQury)
        {
            DataTable dt = new DataTable();
            SqlCeCommand cmd = new SqlCeCommand(mPivotScript + " " + s_localCondition, CommonFunction.CommanSqlCeConnection);
            SqlCeDataAdapter da = new SqlCeDataAdapter(cmd);
            da.Fill(dt);
            da.Dispose();
            cmd.Dispose();

            string ls_str = string.Empty;

            foreach (DataRow dw in dt.Rows)
            {
                string lFieldName = (string)dw["DistinctFieldName"];
                // Rows "Rent" and "Fuel" yield ", Sum(Case When FieldName = 'Rent' then
                // FieldAmount Else 0 End) as [Rent]" followed by the same for Fuel. Quotes are
                // doubled inside the literal and closing brackets inside the alias, and a null
                // name fails the string cast and aborts the click.
                ls_str = ls_str + ", Sum(Case When FieldName = '" + lFieldName.Replace("'", "''") + "' then FieldAmount Else 0 End) as [" + lFieldName.Replace("]", "]]") + "]";
            }

            // With no rows the token is replaced by an empty string, leaving the query with no
            // pivot columns.
            s_ActualQury = s_ActualQury.Replace("[pivotscript]", ls_str);

            return s_ActualQury;
        }

        private void OneByOneAddControls(string s_ParaFieldControlType, string s_ParaFieldName, string s_condition)
        {
            //Add Field label
            LabelControl lbl = new LabelControl();
            lbl.AutoSize = true;
            lbl.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbl.Location = new System.Drawing.Point(lFieldNameX, lFieldNameY);
            lbl.Name = "lbl_" + s_ParaFieldName;
            lbl.TabIndex = lTabIndex;
            lbl.Text = s_ParaFieldName;
            this.PnlFilterBox.Controls.Add(lbl);
            lTabIndex = lTabIndex + 1;

            if (s_ParaFieldControlType.Contains("@Date"))
            {
                DateEdit dte = new DevExpress.XtraEditors.DateEdit();
                dte.EditValue = DateTime.Now.ToShortDateString();
                dte.Location = new System.Drawing.Point(lFieldControlTypeX, lFieldControlTypeY);
                dte.Name = "dtp_" + s_ParaFieldName;
                dte.Properties.BorderStyle = BorderStyles.HotFlat;
                dte.Size = new System.Drawing.Size(100, 22);
                dte.Properties.Mask.EditMask = "dd/MM/yyyy";
                // This DateTime replaces the string set earlier. With the mask used as display
                // format, Text reads dd/MM/yyyy, the exact form BtnSave_Click parses.
                dte.EditValue = DateTime.Now;
                dte.Properties.Mask.UseMaskAsDisplayFormat = true;
                dte.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
                dte.TabIndex = lTabIndex;
                dte.Tag = s_condition;
                this.PnlFilterBox.Controls.Add(dte);
            }
            else if (s_ParaFieldControlType.Contains("@Lkp"))
            {
                SearchLookUpEdit lkpParameter = new DevExpress.XtraEditors.SearchLookUpEdit();
                lkpParameter.EditValue = "";
                lkpParameter.Location = new System.Drawing.Point(lFieldControlTypeX, lFieldControlTypeY);
                lkpParameter.Name = "Lkp_" + s_ParaFieldName;
                lkpParameter.Properties.BorderStyle = BorderStyles.HotFlat;
                lkpParameter.Properties.DataSource = null;
                lkpParameter.Properties.NullText = "";
                lkpParameter.Size = new System.Drawing.Size(331, 22);
                lkpParameter.TabIndex = lTabIndex;
                lkpParameter.Tag = s_condition;
                // The data source is picked by case-sensitive substrings of the caption. A name
                // matching none leaves the lookup empty, so BtnSave_Click skips it.
                if (s_ParaFieldName.Contains("Customer"))
                {
                    CmFun.FunFillSearchLookUpEditFromCustomerEntityObject(lkpParameter);
                }
                else if (s_ParaFieldName.Contains("salesperson"))
                {
                    CmFun.FunFillSearchLookUpEditFromSalesPersonEntityObject(lkpParameter);
                }
                else if (s_ParaFieldName.Contains("Book"))
                {
                    CmFun.FunFillSearchLookUpEditFromBookNameEntityObject(lkpParameter, "Invoice");
                }
                this.PnlFilterBox.Controls.Add(lkpParameter);
            }
            else if (s_ParaFieldControlType.Contains("@Chk"))
            {
                
            }
            else if (s_ParaFieldControlType.Contains("@Text"))
            {
                TextEdit txts = new TextEdit();
                txts.Location = new System.Drawing.Point(lFieldControlTypeX, lFieldControlTypeY);
                txts.Name = "txt_" + s_ParaFieldName;
                txts.Properties.Appearance.BackColor = System.Drawing.Color.White;
                txts.Properties.Appearance.Options.UseBackColor = true;
                txts.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
                txts.Size = new System.Drawing.Size(150, 22);
                txts.TabIndex = lTabIndex;
                txts.Tag = s_condition;
                this.PnlFilterBox.Controls.Add(txts);
            }
            // The second increment gives the next label a fresh index, keeping each label exactly
            // one below its editor.
            lTabIndex = lTabIndex + 1;
            lFieldNameY = lFieldNameY + 25;
            lFieldControlTypeY = lFieldControlTypeY + 25;
        }
        #endregion
    }
}
