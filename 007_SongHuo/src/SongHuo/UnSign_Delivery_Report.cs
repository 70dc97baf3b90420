/*
 * A Windows Forms dialog that reports shipment detail rows, joined to their shipment header, whose
 * ship date falls inside the picked date range and whose Ret_Date is null. The browse button runs
 * one query, binds the rows to a BindingSource and shows a report. Ctrl+D on that button opens the
 * report designer on the same binding source. The Excel button runs a narrower query and exports
 * it. Closing the form shows the main form again.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ERP;

namespace SongHuo
{
    public class UnSign_Delivery_Report : Form
    {
        ERP.SqlBaseClass G_SqlClass = new ERP.SqlBaseClass();
        ERP.CommonUse commUse = new ERP.CommonUse();
        /// <summary>
        /// Replaced on each browse; the binding source points at its first table only when that
        /// table has rows.
        /// </summary>
        private DataSet query_ds = new DataSet();
        /// <summary>
        /// Holds the last browse query text; it is rebuilt from scratch on every click.
        /// </summary>
        String strquery;  

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnExcel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dTpEnd;
        private System.Windows.Forms.DateTimePicker dTpStart;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.BindingSource bindingSource_UnSign;

        public UnSign_Delivery_Report()
        {
            InitializeComponent();
        }


        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Each company value is a scalar subquery, so every report row carries the same header
            // columns next to its detail data.
            String strCompany = "(select com_name from company) as com_name,(select com_English_Name FROM company) as com_English_Name, ";
            strCompany += "(select com_Address FROM company) as com_Adress,(select com_Telephone FROM company) as com_Telephone";

            // Both pickers are cut to their date part, and the end string is joined in SQL with '
            // 23:59:59.000'. An end date D therefore becomes D 23:59:59.000, so shipments made
            // during the whole last day are included.
            String strWhe = " Ship_Main.Ship_date between '" + dTpStart.Value.Date.ToString("yyyy-MM-dd") + "' and '" + dTpEnd.Value.Date.ToString("yyyy-MM-dd") + "'+' 23:59:59.000' and Ret_Date is null";
            strquery = "select Ship_Main.[Ship_no],CONVERT(varchar(10),Ship_Main.[Ship_Date],120) as Ship_Date,[txtOrderhm], [txtCpbh],";
            strquery += " [txtBoxPm], [KhmcCode], [txtKhdh], [cmbSyname], [txtZj], [txtScc],";
            strquery += " [dateSdy], [txtSdsl], [Order_Qty_Owe], [Ship_Qty], [txtBll], [txtSj], [txtDz], [Amount], [Twei], [Check_no], [Area], [Ret_Date],";
            // The chosen range is echoed back as two constant columns, so the report can print it.
            strquery = strquery + strCompany + ",'" + dTpStart.Value.Date.ToString("yyyy-MM-dd") + "' as dTpStart,'" + dTpEnd.Value.Date.ToString("yyyy-MM-dd") + "' as dTpEnd ";
            strquery = strquery + " from Ship_Detail  inner join Ship_Main on Ship_Main.Ship_no=Ship_Detail.Ship_no where (" + strWhe + ") ";

            query_ds = G_SqlClass.GetDs(strquery);
            // The query result's first table is tested, and the user is told to pick again when it
            // has no rows.
            if (query_ds.Tables[0].Rows.Count > 0)
            {
                bindingSource_UnSign.DataSource = query_ds.Tables[0];
                ERP.ReportClass.FastReportShow(bindingSource_UnSign, "UnSign_Deliverry_Report");
            }
            else
            {
                MessageBox.Show("查无数据,请重新选择");
            }
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            String strWhe = " Ship_Main.Ship_date between '" + dTpStart.Value.Date.ToString("yyyy-MM-dd") + "' and '" + dTpEnd.Value.Date.ToString("yyyy-MM-dd") + "'+' 23:59:59.000' and Ret_Date is null";
            // The aliases become the spreadsheet's column headings. No company or range columns
            // are selected here.
            String strCommand = "select [KhmcCode] as '客户编号', Ship_Main.[Ship_no] as '送货单号',CONVERT(varchar(10),Ship_Main.[Ship_Date],120) as '送货日期',[txtOrderhm] as '工单编号', ";
            strCommand += " [txtKhdh] as '客户订号(PO)',[txtZj] as '纸质', [cmbSyname] as '箱型',  [txtScc] as '尺寸',[txtBoxPm] as '品名',[txtDz] as '单重',[Twei] as '重量',";
            strCommand += " [Ship_Qty] as '送货数量', [txtBll] as '士碑',[txtSj] as '单价',[Amount] as '金额' ";
            strCommand = strCommand + " from Ship_Detail  inner join Ship_Main on Ship_Main.Ship_no=Ship_Detail.Ship_no where (" + strWhe + ") ";
            
            DataSet ds = new DataSet();
            ds = G_SqlClass.GetDs(strCommand);
            if (ds.Tables[0].Rows.Count > 0)
            {
                commUse.DataGridViewExportToExcel(ds, "未签回送货单报表");
            }
            else
            {
                MessageBox.Show("查无数据,请重新选择");
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void UnSign_Delivery_Report_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing this dialog, by the exit button or any other way, brings the main form back
            // into view.
            ERP.FrmMain.frmmain.Show();
        }

        private void btnPrint_KeyDown(object sender, KeyEventArgs e)
        {
            // The designer gets whatever the last browse with rows bound. Before such a browse,
            // the binding source has no data source set.
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.D)
                ERP.ReportClass.FastReportDesigner(bindingSource_UnSign, "UnSign_Deliverry_Report");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnExcel = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dTpEnd = new System.Windows.Forms.DateTimePicker();
            this.dTpStart = new System.Windows.Forms.DateTimePicker();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.bindingSource_UnSign = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_UnSign)).BeginInit();
            this.SuspendLayout();
            // 
            // btnExcel
            // 
            this.btnExcel.Location = new System.Drawing.Point(112, 183);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(75, 45);
            this.btnExcel.TabIndex = 13;
            this.btnExcel.Text = "转出Excel";
            this.btnExcel.UseVisualStyleBackColor = true;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(59, 85);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 12;
            this.label2.Text = "～";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(22, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 11;
            this.label1.Text = "送货日期:";
            // 
            // dTpEnd
            // 
            this.dTpEnd.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dTpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dTpEnd.Location = new System.Drawing.Point(85, 79);
            this.dTpEnd.Name = "dTpEnd";
            this.dTpEnd.Size = new System.Drawing.Size(163, 21);
            this.dTpEnd.TabIndex = 10;
            // 
            // dTpStart
            // 
            this.dTpStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dTpStart.Location = new System.Drawing.Point(85, 39);
            this.dTpStart.Name = "dTpStart";
            this.dTpStart.Size = new System.Drawing.Size(163, 21);
            this.dTpStart.TabIndex = 9;
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(195, 183);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 45);
            this.btnExit.TabIndex = 8;
            this.btnExit.Text = "离开";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(29, 183);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 45);
            this.btnPrint.TabIndex = 7;
            this.btnPrint.Text = "浏览";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnPrint.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnPrint_KeyDown);
            // 
            // UnSign_Delivery_Report
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Controls.Add(this.btnExcel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dTpEnd);
            this.Controls.Add(this.dTpStart);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnPrint);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UnSign_Delivery_Report";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "未签回货单报表";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.UnSign_Delivery_Report_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_UnSign)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
