using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;


using DevExpress.XtraReports.UI;
using System.Data.SqlServerCe;
using System.Data;
using DevExpress.Utils;

using LanraVan;

namespace BriraVex
{
    public partial class SalesInvoice : Form
    {
        private void CalculateBillAmount()
        {
            RefresTaxesCalculateGrid();            
            decimal lBillAmt = 0;

            for (int I = 0; I < DgvItemDetails.Rows.Count; I++)
            {
                Int16 ltaxcode = Convert.ToInt16(DgvItemDetails.Rows[I].Cells["iTaxCode"].Value);
                string ltaxname = DgvItemDetails.Rows[I].Cells["iTaxName"].Value.ToString();
                Decimal ldItemAmt = Convert.ToDecimal(DgvItemDetails.Rows[I].Cells["iAmount"].Value);
                bool lTaxMstAvl = false;
                decimal ldTaxper = 0;
                decimal ldTaxAmount = 0;
                lBillAmt += ldItemAmt;

                TaxesMst TaxMst = db.TaxesMsts.Where(c => c.TaxId == ltaxcode).FirstOrDefault();
               
                if (TaxMst != null)
                {

                    if ((TaxMst.MainTaxId == null) || (TaxMst.MainTaxId == 0))
                    {
                        lTaxMstAvl = true;
                        ldTaxper = Convert.ToDecimal(TaxMst.TaxPer);
                        // Tax is rounded per item before being merged, so a bill total can differ
                        // from rounding the summed amount. Example: 1000 at 12.5 gives 125.00.
                        ldTaxAmount = Math.Round(((ldItemAmt * ldTaxper) / 100), 2);
                        CalculateBillAmountExtend(ltaxcode, ldTaxAmount, ltaxname, ldTaxper);
                    }
                    else
                    {
                        lTaxMstAvl = true;
                        // Group tax: each component rate is applied to the full item amount, not
                        // compounded. Rows arrive in descending SrNo, and since each new tax row
                        // is inserted at index 1, the lowest SrNo ends up on top.
                        List<TaxesGroupDetail> ListTaxMst = db.TaxesGroupDetails.OrderByDescending(c => c.SrNo).Where(c => c.MainTaxId == ltaxcode).ToList();
                        
                        foreach (TaxesGroupDetail objvar in ListTaxMst)
                        {
                            TaxMst = db.TaxesMsts.Where(c => c.TaxId == objvar.ReferenceTaxId).FirstOrDefault();
                            ldTaxper = Convert.ToDecimal(TaxMst.TaxPer);
                            ldTaxAmount = Math.Round(((ldItemAmt * ldTaxper) / 100), 2);
                            CalculateBillAmountExtend(TaxMst.TaxId, ldTaxAmount, TaxMst.TaxName, ldTaxper);
                        }
                    }
                }           
            }
            DgvCalculationDetail.Rows[0].Cells["LblAmount"].Value = lBillAmt;
            CalculateFinalBillTotalAmount();
            SeNewLocationOfAddExtraButton();
            CalGridStyleApply();
        }

        private void CalculateBillAmountExtend(int ltaxcode, decimal ldTaxAmount, string ltaxname, decimal ldtaxper)
        {
            // If neither discount flag is "1", no tax row is recorded.
            if (isDiscountItemLevel == "1")
            {
                bool lfoundFlg = false;
                int lInsertAt = 1; //1 for first other controll     
                // Merges by tax code. Example: two items taxed under the same code with 10.00 and
                // 15.00 give one row showing 25.00. Only the first insert sets the rate, so a
                // later item's rate is never written.
                for (int I = 1; I < DgvCalculationDetail.Rows.Count - 1; I++)
                {
                    if (ltaxcode.ToString() == DgvCalculationDetail.Rows[I].Cells["LblTaxCode"].Value.ToString())
                    {
                        ldTaxAmount += Convert.ToDecimal(DgvCalculationDetail.Rows[I].Cells["lblAmount"].Value);
                        // The running total stays in the cell, so the tax rows must be reset
                        // before each recalculation pass.
                        DgvCalculationDetail.Rows[I].Cells["lblAmount"].Value = ldTaxAmount;
                        DgvCalculationDetail.Rows[I].ReadOnly = true;
                        lfoundFlg = true;
                        break;
                    }
                }
                if (!lfoundFlg)
                {
                    // Row 0 holds the bill amount, so new tax rows go directly below it.
                    DgvCalculationDetail.Rows.Insert(lInsertAt, new object[] { ltaxname, ldtaxper, ldTaxAmount, ltaxcode }); // insert data 
                    DgvCalculationDetail.Rows[lInsertAt].ReadOnly = true;
                }
            }
            else if (isDiscountTotalLevel == "1")
            {
                int lInsertAt = 1; //1 for first other controll
                // Extra charge lines sit at the bottom, so lOtherFieldCount keeps this search from
                // matching them.
                int lInsertAtMax = DgvCalculationDetail.Rows.Count - (1 + lOtherFieldCount);
                bool lfoundFlg = false;

                for (int I = lInsertAt; I <= lInsertAtMax; I++)
                {
                    if (ltaxcode.ToString() == DgvCalculationDetail.Rows[I].Cells["LblTaxCode"].Value.ToString())
                    {
                        ldTaxAmount += Convert.ToDecimal(DgvCalculationDetail.Rows[I].Cells["lblAmount"].Value);
                        DgvCalculationDetail.Rows[I].Cells["lblAmount"].Value = ldTaxAmount;
                        DgvCalculationDetail.Rows[I].ReadOnly = true;
                        lfoundFlg = true;
                        break;
                    }
                }
                if (!lfoundFlg)
                {
                    DgvCalculationDetail.Rows.Insert(lInsertAt, new object[] { ltaxname, ldtaxper, ldTaxAmount, ltaxcode }); // insert data 
                    DgvCalculationDetail.Rows[lInsertAt].ReadOnly = true;
                }
            }
        }

      

        private void SeNewLocationOfAddExtraButton()
        {
            // The height fits every row with no scrollbar. Example: header 23, row 22, 5 rows
            // gives 23 + 110 + 3 = 136.
            DgvCalculationDetail.Height = DgvCalculationDetail.ColumnHeadersHeight + (DgvCalculationDetail.RowTemplate.Height * DgvCalculationDetail.Rows.Count) + 3;
            BtnAddExtraLine.Location = new Point(DgvCalculationDetail.Location.X, DgvCalculationDetail.Location.Y + DgvCalculationDetail.Height);
            // The button is hidden only when the grid has exactly 10 rows.
            if (DgvCalculationDetail.Rows.Count == 10)
                BtnAddExtraLine.Visible = false;
            else BtnAddExtraLine.Visible = true;
        }

        private void DgvCalculationDetail_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                int lCurrentRow = DgvCalculationDetail.CurrentCell.RowIndex;
                // Only extra charge lines can be deleted. Other rows are left as they are, but the
                // layout and totals are still refreshed.
                if (DgvCalculationDetail.Rows[lCurrentRow].Cells["LblTaxCode"].Value.ToString() == "-1")
                {
                    DialogResult dialogResult = XtraMessageBox.Show("Are You sure want to delete item ?", "Alert", MessageBoxButtons.YesNo);
                    if (dialogResult == DialogResult.No)
                        return;
                    DgvCalculationDetail.Rows.RemoveAt(lCurrentRow);
                }
                SeNewLocationOfAddExtraButton();
                CalculateFinalBillTotalAmount();
            }
        }

        private void BtnAddExtraLine_Click(object sender, EventArgs e)
        {
            // The new line goes above the last two rows. Tax code "-1" marks it as an extra charge
            // line, which is the only kind the Delete key removes.
            DgvCalculationDetail.Rows.Insert((DgvCalculationDetail.Rows.Count - 2), new object[] { "", "", 0, "-1" });
            // After the insert, the new row sits at Count - 3. Extra lines carry an amount but no
            // percentage.
            DgvCalculationDetail.Rows[DgvCalculationDetail.Rows.Count - 3].Cells["LblPer"].ReadOnly = true;
            lOtherFieldCount++;
            SeNewLocationOfAddExtraButton();
            CalGridStyleApply();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            BtnAddExtraLine_Click(sender, e);
        }

        private void label6_Click(object sender, EventArgs e)
        {
            BtnAddExtraLine_Click(sender, e);
        }

        private void DgvCalculationDetail_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void sledCustomerName_Properties_QueryCloseUp(object sender, CancelEventArgs e)
        {            
        }

        private void sledCustomerName_KeyUp(object sender, KeyEventArgs e)
        {
           
        }

        private void sledCustomerName_KeyDown(object sender, KeyEventArgs e)
        {           
            if (e.KeyCode == Keys.F12)
                pBtnNewCustomer_Click(sender, e);
        }

        private void sledCustomerName_EditValueChanged(object sender, EventArgs e)
        {

        }
        private void sledCustomerName_Leave(object sender, EventArgs e)
        {
            if (sledCustomerName.EditValue == null) return;
            // Customer ids must fit in Int16.
            Int16 lcustomerid = Convert.ToInt16(sledCustomerName.EditValue);
            CustomerMst Cust = db.CustomerMsts.Where(c => c.CustomerId == lcustomerid).FirstOrDefault();
            txtCustomerAddress.Text = Cust.Address;
            db = new FrxDbEntities();
            // Only receipts with unused excess are listed. The other columns are fixed
            // placeholders that give the advance grid its expected shape.
            var lCustBalAdvAmt = db.tblReceiptMasters.Where(c => c.CustomerId == lcustomerid && c.ExcessAmount > 0).Select(c => new
            {
                ReceiptMasterId = c.ReceiptId,                
                Srno = 0,
                InvoiceNo = "",
                InvoiceId = 0,
                InvoiceDate = DateTime.Now,
                BillAmount = 0,
                ReceiveAmount = c.ExcessAmount,
                DiscountAmount = 0,
                ReceivedAmount = 0,
                DueAmount = 0,
                BillBalanceAmount = 0,
                ReceiptBalanceAmount = c.ExcessAmount,

            }).ToList();

            DataTable lCustBalAdv = EntityFunctionCode.EntityToDataTable(lCustBalAdvAmt);
            if (lCustBalAdvAmt.Count > 0)
            {
                Decimal lReceipttotalAmt = Convert.ToDecimal(lCustBalAdv.Compute("Sum(ReceiveAmount)", ""));
                PnlAvailableBalance.Visible = true;
                btnAvailablebalance.Text = "Available Balance : " + lReceipttotalAmt + "    ";
                btnAvailablebalance.Tag = lReceipttotalAmt;
                DgvReceiptAdvanceDetail.DataSource = lCustBalAdv;
            
            }
            else
            {
                PnlAvailableBalance.Visible = false;
                // Tag holds a decimal total when advances exist and the string "0" otherwise, so
                // readers must accept both.
                btnAvailablebalance.Tag = "0";
            }

        }
    
        private void ChkAmountIncludeTax_CheckedChanged(object sender, EventArgs e)
        {
            if (ChkAmountIncludeTax.Checked)
            {
                TxtItemAmount.ReadOnly = false;
                CalculateIncludeVatAmt();
            }
            else
            {
                TxtItemAmount.ReadOnly = true;
                // When the price excludes tax, the typed amount is used as it is.
                TxtItemAmount.Tag = TxtItemAmount.Text;
            }
        }

        private void CalculateIncludeVatAmt()
        {
            if (ChkAmountIncludeTax.Checked)
            {
                Int16 lTaxmstId = Convert.ToInt16(ledTaxName.EditValue);
                Decimal lAmt = Convert.ToDecimal(TxtItemAmount.Text);
                // A zero amount or no selected tax leaves Tag unchanged.
                if (lAmt != 0 && lTaxmstId > 0)
                {
                    var lTaxMst = db.TaxesMsts.Where(c => c.TaxId == lTaxmstId);
                    if (lTaxMst != null)
                    {
                        TaxesMst TaxMst = lTaxMst.FirstOrDefault();
                        decimal ldtaxper = Convert.ToDecimal(TaxMst.TaxPer);
                        // Takes the tax out of a tax-inclusive price. Example: 1180 at 18% gives
                        // 1000.00. Tag holds the exclusive amount while Text keeps what was typed.
                        decimal ldItemAmt = Math.Round(((lAmt * 100) / (100 + ldtaxper)), 2);
                        TxtItemAmount.Tag = ldItemAmt;
                    }
                }
            }
        }

        private void txtItemDescription_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void txtItemDescription_Leave(object sender, EventArgs e)
        {

            double lvalue = CommonFunction.TextFormulaCalculation(txtItemDescription.Text);
            // Zero or negative results leave the quantity as it was.
            if (lvalue > 0)
            {
                txtQty.Text = lvalue.ToString();
            }
            PopupItemDescription.Hide();
            txtQty.Focus();
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (!ValidateEntry()) return;
                String lInvoiceId = string.Empty;
                // A positive PkVal means an existing invoice is being edited.
                if (PkVal > 0)
                {
                    // update invoice entry
                    lInvoiceId = InvoiceUpdate();
                }
                else
                {
                    // save invoice entry
                    lInvoiceId = InvoiceInsert();
                }

                    // showing Print Preview;
                    if (ChkPrintAfterSave.Checked == true && lInvoiceId.Length > 0)
                    {
                        // With print-after-save disabled, a preview is still shown. With it
                        // enabled, the preview flag chooses between preview and direct print.
                        if (CommanSettings.gEnablePrintInvoiceAfterSave == "1")
                        {
                            if (CommanSettings.gEnablePrintPreViewInvoiceAfterSave == "1")
                            {
                                //Show Preview
                                PrintPreviewInvoice(Convert.ToInt32(lInvoiceId));
                            }
                            else
                            {
                                //Direct print
                                PrintInvoice(Convert.ToInt32(lInvoiceId));
                            }
                        }
                        else
                        {
                            //Show Preview
                            PrintPreviewInvoice(Convert.ToInt32(lInvoiceId));
                        }
                    }
                // These steps run only after a successful save. On an exception the entered data
                // stays on screen.
                ClearControls();
                SetCalculationGrid();
                GetBillSeries();
                cmbInvoiceType.Focus();
            }
            catch (Exception ex)
            {
                CommonFunction.LogError(ex, CommanSettings.gCompanyName);
            }
        }

        private void PrintPreviewInvoice(int s_Invid)
        {            
            try
            {
                db = new FrxDbEntities();
               
                tblInvoiceMaster obj = db.tblInvoiceMasters.Where(c => c.InvoiceId == s_Invid).FirstOrDefault();
                if (obj == null) return;
                String lInvoiceNo = obj.InvoiceNo;
                BriraVex.Forms.ReportViewer ObjRw = new BriraVex.Forms.ReportViewer();
                // The template name comes from settings and is loaded from mReportPath with the
                // ".frxr" extension.
                XtraReport mReport = XtraReport.FromFile(mReportPath + CommanSettings.gDefaultInvoiceTemplate + ".frxr", true);
                ReportPrintTool printTool = new ReportPrintTool(mReport);
                //set print aligement
                CmFun.XtraReportPageSizeAndOrientationSet(mReport, CommanSettings.gDefaultInvoiceTemplatePageSize, CommanSettings.gDefaultInvoiceTemplatePageOrientation);
                mReport.Parameters["InvNo"].Value = lInvoiceNo;
                // A hidden parameter is not prompted for in the viewer.
                mReport.Parameters["InvNo"].Visible = false;
                // Templates with only InvNo skip the amount in words. Any template with more
                // parameters must define "ToWord".
                if (mReport.Parameters.Count > 1)
                {
                    mReport.Parameters["ToWord"].Value = CommonFunction.NumberToWord(Convert.ToDouble(obj.BillAmount));
                    mReport.Parameters["ToWord"].Visible = false;
                }
                ObjRw.ReportViewer_Dx.DocumentSource = mReport;               
                ObjRw.mViewTransactionMdoe = "Invoice";
                ObjRw.ShowDialog();
            }
            catch (Exception ex)
            {
                CommonFunction.LogError(ex, CommanSettings.gCompanyName);
            }
        }

    }
}
