/*
 * A small dialog that passes a staff number to the FrmPersonal it was created for, which does the
 * lookup and display through GhQuery.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace HrManager.HrManager
{
    /// <summary>Asks for a staff number and shows that employee in the owning FrmPersonal.</summary>
    public class FrmQuery : Form
    {
        private readonly FrmPersonal owner;
        private readonly TextBox txtGh = new TextBox { Name = "txtGh", Location = new Point(80, 20), Width = 150 };
        private readonly Button btnOk = new Button { Name = "btnOk", Text = "确定", Location = new Point(60, 60) };
        private readonly Button btnExit = new Button { Name = "btnExit", Text = "取消", Location = new Point(150, 60) };

        public FrmQuery(FrmPersonal owner)
        {
            this.owner = owner;
            Text = "查询";
            ClientSize = new Size(260, 100);
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(new Label { Text = "工号", Location = new Point(20, 23), AutoSize = true });
            Controls.AddRange(new Control[] { txtGh, btnOk, btnExit });
            // Enter triggers 确定 from anywhere in the dialog.
            AcceptButton = btnOk;
            // The trimmed text, possibly empty, goes to GhQuery, and the dialog closes whatever
            // GhQuery finds.
            btnOk.Click += (s, e) => { owner.GhQuery(txtGh.Text.Trim()); Close(); };
            btnExit.Click += (s, e) => Close();
        }
    }
}
