using CrystalDecisions.CrystalReports.Engine;

namespace HrManager.HrManager
{
    // The report classes of the HR layouts (.rpt files, which the Crystal stand-in does not read).
    // Reports of Frmrsbb:
    public class CrystalReport_YGLY_GH : ReportClass { }      // 员工花名册(按工号)
    public class CrystalReport_YGLY_BM : ReportClass { }      // 员工花名册(按部门)
    public class CrystalReport_YGLY : ReportClass { }         // 员工来源统计表
    public class CrystalReport_NewRsPrint : ReportClass { }   // 新进人员名单
    public class CrystalReport_LCRYMD : ReportClass { }       // 离厂人员名单
    public class CrystalReport_GWJL : ReportClass { }         // 岗位人员名单
    public class CrystalReport_ZFJL_ALL : ReportClass { }     // 奖惩人员名单
    public class CrystalReport_QZJL_ALL : ReportClass { }     // 员工请假记录表
    // Reports of the print dialogs:
    public class CrystalReport_YGXX : ReportClass { }         // 员工资料卡 (FrmPrint)
    public class CrystalReport_YGLZMD : ReportClass { }       // 离职员工资料卡 (FrmPrintYGLZMD)
    public class CrystalReport_QZJL : ReportClass { }         // 请假记录 of one employee
    public class CrystalReport_GSJL : ReportClass { }         // 工伤记录 of one employee
    public class CrystalReport_ZFJL : ReportClass { }         // 奖惩记录 of one employee
    public class CrystalReport_ZWJL : ReportClass { }         // 职务记录 of one employee
}
