-- ERP database: the tables, stored procedures and seed rows of the program, in T-SQL.
-- The SQL Server stand-in (stubs/SqlServer) runs this file to create a new database.
-- Each part of the program has its own section; a table is created once, in the section of the
-- part that first needs it. Columns stand in the order that positional `insert .. values` need.

-- ==== 008_ERP core ====
-- 菜单 (FrmMain's buttons) and the screens under each (FrmForm = class, ExeName = assembly).
CREATE TABLE Menu (
    Menu_Id nvarchar(10) not null primary key,
    Menu nvarchar(50)
)
GO
CREATE TABLE INModule (
    Id int identity(1,1) primary key,
    ParentID int,
    Menu_Id nvarchar(10),
    ModuleTag nvarchar(20),
    ModuleName nvarchar(50),
    FrmForm nvarchar(50),
    ExeName nvarchar(50),
    exeShow nvarchar(10),
    Mark nvarchar(100)
)
GO
-- The rights of an operator on a module: each flag is '1' (granted) or '0'.
CREATE TABLE SYAssignRight (
    Id int identity(1,1) primary key,
    OperatorCode nvarchar(20),
    ModuleTag nvarchar(20),
    MenuId nvarchar(10),
    AddRightTag nvarchar(1),
    AmendRightTag nvarchar(1),
    DeleteRightTag nvarchar(1),
    PrintRightTag nvarchar(1),
    QueryRightTag nvarchar(1),
    ExportRightTag nvarchar(1),
    CheckRightTag nvarchar(1),
    uncheckRightTag nvarchar(1)
)
GO
-- 操作员 (the operator table FrmLogin checks) and their base data.
CREATE TABLE Employee (
    UserID int identity(1,1) primary key,
    OperatorCode nvarchar(20),
    OperatorName nvarchar(50),
    Pwd nvarchar(50),
    txtDeptCode nvarchar(20),
    txtPost nvarchar(20),
    txtSalary nvarchar(20),
    txtType nvarchar(20),
    txtClassType nvarchar(20),
    txtMachine nvarchar(20),
    txtDeptMoneny nvarchar(20),
    txtWeal nvarchar(20),
    txtLaborInsurance nvarchar(20),
    txtJianbao nvarchar(20),
    txtPayMode nvarchar(20),
    txtPrice nvarchar(20),
    txtPrinting nvarchar(20),
    txtModel nvarchar(20),
    txtUnitPrice nvarchar(20)
)
GO
CREATE TABLE Users (
    Id int identity(1,1) primary key,
    OperatorCode nvarchar(20),
    OperatorName nvarchar(50)
)
GO
-- 底纸: the sheets per length class (txtlengBie) that SqlBaseClass.Base_FangShu multiplies by.
CREATE TABLE PaperBan (
    Id int identity(1,1) primary key,
    txtlengBie nvarchar(50),
    txtChangNumber decimal(18,4),
    txtLengRate decimal(18,4)
)
GO
CREATE TABLE Orders (
    Id int identity(1,1) primary key,
    txtOrderhm varchar(50),
    dateSdy varchar(40),
    cmbCpb varchar(50),
    cmbDdb varchar(50),
    KhmcCode varchar(20),
    KhmcName varchar(20),
    txtKhdh varchar(50),
    ZbCode varchar(20),
    ZbName varchar(20),
    txtYzhy varchar(50),
    txtYzprice float,
    txtCpbh varchar(50),
    txtBoxPm varchar(50),
    ZsccL float,
    ZsccW float,
    ZsccH float,
    txtScc varchar(50),
    cmbSy varchar(20),
    cmbSyname varchar(20),
    txtZcb float,
    btnYpj varchar(20),
    txtSdsl float,
    txtZz float,
    txtBll float,
    txtSj float,
    txtDz float,
    Zt varchar(10),
    txtZj varchar(20),
    txtSdpf varchar(20),
    txtScpf varchar(50),
    cmbLb varchar(50),
    kys_A float,
    kys_B real,
    kys_C real,
    kys_D real,
    kys_E real,
    kys_F real,
    kys_G real,
    cmbYszl int,
    cmbYszlName varchar(15),
    Cys_A real,
    Cys_B real,
    Cys_C real,
    Cys_D real,
    Cys_E real,
    Cys_F int,
    Cys_G int,
    cmbYssd int,
    cmbYssdName varchar(15),
    cpWxl_A real,
    cpWxl_C real,
    fzWxL_A real,
    fzWxL_AFunShu varchar(50),
    fzWxL_B real,
    fzWxL_C real,
    fzWxL_CFunShu varchar(50),
    fzWxL_D real,
    fzWxL_sum real,
    bcWxL_A real,
    bcWxl_C real,
    OpenA real,
    OpenB real,
    blWxl_A real,
    blWxl_BFunShu varchar(50),
    blWxl_DFunShu varchar(50),
    blWxl_Sum real,
    kb real,
    cb real,
    ms real,
    sb real,
    cmbDbfs varchar(20),
    zks real,
    cmbYsbh_A varchar(20),
    cmbYsbh_B varchar(20),
    cmbYsbh_C varchar(20),
    cmbYsbh_D varchar(20),
    cmbYsbh_E varchar(20),
    JkName varchar(20),
    Ysbh varchar(20),
    Mmbh varchar(20),
    Ybbh varchar(20),
    cmbShdd varchar(20),
    cmbShddName varchar(50),
    txtZbyq varchar(400),
    txtZsyq varchar(400),
    txtShbz varchar(400),
    txtProcess varchar(100),
    OrdersAddUser varchar(50),
    Order_Qty_Owe int,
    Check_Str varchar(300),
    txtL varchar(50),
    txtW varchar(50),
    txtH varchar(50),
    cpWxl_B varchar(50),
    bcWxl_B varchar(50),
    blWxl_B varchar(50),
    cpWxl_D varchar(50),
    bcWxl_D varchar(50),
    blWxl_D varchar(50),
    blWxl_C varchar(50),
    NeiJing varchar(50)
)
GO

-- Orders_Save: saves one order of the caller's 100 values (an existing order number is updated).
CREATE PROCEDURE Orders_Save
    @txtOrderhm varchar(50),
    @dateSdy varchar(40),
    @cmbCpb varchar(50),
    @cmbDdb varchar(50),
    @KhmcCode varchar(20),
    @KhmcName varchar(20),
    @txtKhdh varchar(50),
    @ZbCode varchar(20),
    @ZbName varchar(20),
    @txtYzhy varchar(50),
    @txtYzprice float,
    @txtCpbh varchar(50),
    @txtBoxPm varchar(50),
    @ZsccL float,
    @ZsccW float,
    @ZsccH float,
    @txtScc varchar(50),
    @cmbSy varchar(20),
    @cmbSyname varchar(20),
    @txtZcb float,
    @btnYpj varchar(20),
    @txtSdsl float,
    @txtZz float,
    @txtBll float,
    @txtSj float,
    @txtDz float,
    @Zt varchar(10),
    @txtZj varchar(20),
    @txtSdpf varchar(20),
    @txtScpf varchar(50),
    @cmbLb varchar(50),
    @kys_A float,
    @kys_B real,
    @kys_C real,
    @kys_D real,
    @kys_E real,
    @kys_F real,
    @kys_G real,
    @cmbYszl int,
    @cmbYszlName varchar(15),
    @Cys_A real,
    @Cys_B real,
    @Cys_C real,
    @Cys_D real,
    @Cys_E real,
    @Cys_F int,
    @Cys_G int,
    @cmbYssd int,
    @cmbYssdName varchar(15),
    @cpWxl_A real,
    @cpWxl_C real,
    @fzWxL_A real,
    @fzWxL_AFunShu varchar(50),
    @fzWxL_B real,
    @fzWxL_C real,
    @fzWxL_CFunShu varchar(50),
    @fzWxL_D real,
    @fzWxL_sum real,
    @bcWxL_A real,
    @bcWxl_C real,
    @OpenA real,
    @OpenB real,
    @blWxl_A real,
    @blWxl_BFunShu varchar(50),
    @blWxl_DFunShu varchar(50),
    @blWxl_Sum real,
    @kb real,
    @cb real,
    @ms real,
    @sb real,
    @cmbDbfs varchar(20),
    @zks real,
    @cmbYsbh_A varchar(20),
    @cmbYsbh_B varchar(20),
    @cmbYsbh_C varchar(20),
    @cmbYsbh_D varchar(20),
    @cmbYsbh_E varchar(20),
    @JkName varchar(20),
    @Ysbh varchar(20),
    @Mmbh varchar(20),
    @Ybbh varchar(20),
    @cmbShdd varchar(20),
    @cmbShddName varchar(50),
    @txtZbyq varchar(400),
    @txtZsyq varchar(400),
    @txtShbz varchar(400),
    @txtProcess varchar(100),
    @OrdersAddUser varchar(50),
    @Order_Qty_Owe int,
    @Check_Str varchar(300),
    @txtL decimal(18,2),
    @txtW decimal(18,2),
    @txtH decimal(18,2),
    @cpWxl_B varchar(50),
    @bcWxl_B varchar(50),
    @blWxl_B varchar(50),
    @cpWxl_D varchar(50),
    @bcWxl_D varchar(50),
    @blWxl_D varchar(50),
    @blWxl_C varchar(50)
AS
BEGIN
    IF EXISTS (select 1 from Orders where txtOrderhm=@txtOrderhm)
        UPDATE Orders SET dateSdy=@dateSdy,cmbCpb=@cmbCpb,cmbDdb=@cmbDdb,KhmcCode=@KhmcCode,KhmcName=@KhmcName,txtKhdh=@txtKhdh,ZbCode=@ZbCode,ZbName=@ZbName,txtYzhy=@txtYzhy,txtYzprice=@txtYzprice,txtCpbh=@txtCpbh,txtBoxPm=@txtBoxPm,ZsccL=@ZsccL,ZsccW=@ZsccW,ZsccH=@ZsccH,txtScc=@txtScc,cmbSy=@cmbSy,cmbSyname=@cmbSyname,txtZcb=@txtZcb,btnYpj=@btnYpj,txtSdsl=@txtSdsl,txtZz=@txtZz,txtBll=@txtBll,txtSj=@txtSj,txtDz=@txtDz,Zt=@Zt,txtZj=@txtZj,txtSdpf=@txtSdpf,txtScpf=@txtScpf,cmbLb=@cmbLb,kys_A=@kys_A,kys_B=@kys_B,kys_C=@kys_C,kys_D=@kys_D,kys_E=@kys_E,kys_F=@kys_F,kys_G=@kys_G,cmbYszl=@cmbYszl,cmbYszlName=@cmbYszlName,Cys_A=@Cys_A,Cys_B=@Cys_B,Cys_C=@Cys_C,Cys_D=@Cys_D,Cys_E=@Cys_E,Cys_F=@Cys_F,Cys_G=@Cys_G,cmbYssd=@cmbYssd,cmbYssdName=@cmbYssdName,cpWxl_A=@cpWxl_A,cpWxl_C=@cpWxl_C,fzWxL_A=@fzWxL_A,fzWxL_AFunShu=@fzWxL_AFunShu,fzWxL_B=@fzWxL_B,fzWxL_C=@fzWxL_C,fzWxL_CFunShu=@fzWxL_CFunShu,fzWxL_D=@fzWxL_D,fzWxL_sum=@fzWxL_sum,bcWxL_A=@bcWxL_A,bcWxl_C=@bcWxl_C,OpenA=@OpenA,OpenB=@OpenB,blWxl_A=@blWxl_A,blWxl_BFunShu=@blWxl_BFunShu,blWxl_DFunShu=@blWxl_DFunShu,blWxl_Sum=@blWxl_Sum,kb=@kb,cb=@cb,ms=@ms,sb=@sb,cmbDbfs=@cmbDbfs,zks=@zks,cmbYsbh_A=@cmbYsbh_A,cmbYsbh_B=@cmbYsbh_B,cmbYsbh_C=@cmbYsbh_C,cmbYsbh_D=@cmbYsbh_D,cmbYsbh_E=@cmbYsbh_E,JkName=@JkName,Ysbh=@Ysbh,Mmbh=@Mmbh,Ybbh=@Ybbh,cmbShdd=@cmbShdd,cmbShddName=@cmbShddName,txtZbyq=@txtZbyq,txtZsyq=@txtZsyq,txtShbz=@txtShbz,txtProcess=@txtProcess,OrdersAddUser=@OrdersAddUser,Order_Qty_Owe=@Order_Qty_Owe,Check_Str=@Check_Str,txtL=@txtL,txtW=@txtW,txtH=@txtH,cpWxl_B=@cpWxl_B,bcWxl_B=@bcWxl_B,blWxl_B=@blWxl_B,cpWxl_D=@cpWxl_D,bcWxl_D=@bcWxl_D,blWxl_D=@blWxl_D,blWxl_C=@blWxl_C WHERE txtOrderhm=@txtOrderhm
    ELSE
        INSERT INTO Orders (txtOrderhm,dateSdy,cmbCpb,cmbDdb,KhmcCode,KhmcName,txtKhdh,ZbCode,ZbName,txtYzhy,txtYzprice,txtCpbh,txtBoxPm,ZsccL,ZsccW,ZsccH,txtScc,cmbSy,cmbSyname,txtZcb,btnYpj,txtSdsl,txtZz,txtBll,txtSj,txtDz,Zt,txtZj,txtSdpf,txtScpf,cmbLb,kys_A,kys_B,kys_C,kys_D,kys_E,kys_F,kys_G,cmbYszl,cmbYszlName,Cys_A,Cys_B,Cys_C,Cys_D,Cys_E,Cys_F,Cys_G,cmbYssd,cmbYssdName,cpWxl_A,cpWxl_C,fzWxL_A,fzWxL_AFunShu,fzWxL_B,fzWxL_C,fzWxL_CFunShu,fzWxL_D,fzWxL_sum,bcWxL_A,bcWxl_C,OpenA,OpenB,blWxl_A,blWxl_BFunShu,blWxl_DFunShu,blWxl_Sum,kb,cb,ms,sb,cmbDbfs,zks,cmbYsbh_A,cmbYsbh_B,cmbYsbh_C,cmbYsbh_D,cmbYsbh_E,JkName,Ysbh,Mmbh,Ybbh,cmbShdd,cmbShddName,txtZbyq,txtZsyq,txtShbz,txtProcess,OrdersAddUser,Order_Qty_Owe,Check_Str,txtL,txtW,txtH,cpWxl_B,bcWxl_B,blWxl_B,cpWxl_D,bcWxl_D,blWxl_D,blWxl_C) VALUES (@txtOrderhm,@dateSdy,@cmbCpb,@cmbDdb,@KhmcCode,@KhmcName,@txtKhdh,@ZbCode,@ZbName,@txtYzhy,@txtYzprice,@txtCpbh,@txtBoxPm,@ZsccL,@ZsccW,@ZsccH,@txtScc,@cmbSy,@cmbSyname,@txtZcb,@btnYpj,@txtSdsl,@txtZz,@txtBll,@txtSj,@txtDz,@Zt,@txtZj,@txtSdpf,@txtScpf,@cmbLb,@kys_A,@kys_B,@kys_C,@kys_D,@kys_E,@kys_F,@kys_G,@cmbYszl,@cmbYszlName,@Cys_A,@Cys_B,@Cys_C,@Cys_D,@Cys_E,@Cys_F,@Cys_G,@cmbYssd,@cmbYssdName,@cpWxl_A,@cpWxl_C,@fzWxL_A,@fzWxL_AFunShu,@fzWxL_B,@fzWxL_C,@fzWxL_CFunShu,@fzWxL_D,@fzWxL_sum,@bcWxL_A,@bcWxl_C,@OpenA,@OpenB,@blWxl_A,@blWxl_BFunShu,@blWxl_DFunShu,@blWxl_Sum,@kb,@cb,@ms,@sb,@cmbDbfs,@zks,@cmbYsbh_A,@cmbYsbh_B,@cmbYsbh_C,@cmbYsbh_D,@cmbYsbh_E,@JkName,@Ysbh,@Mmbh,@Ybbh,@cmbShdd,@cmbShddName,@txtZbyq,@txtZsyq,@txtShbz,@txtProcess,@OrdersAddUser,@Order_Qty_Owe,@Check_Str,@txtL,@txtW,@txtH,@cpWxl_B,@bcWxl_B,@blWxl_B,@cpWxl_D,@bcWxl_D,@blWxl_D,@blWxl_C)
END
GO

CREATE TABLE Box_cpd (
    Id int identity(1,1) primary key,
    txtOrderhm varchar(50),
    dateSdy varchar(40),
    cmbCpb varchar(50),
    cmbDdb varchar(50),
    KhmcCode varchar(20),
    KhmcName varchar(20),
    txtKhdh varchar(20),
    ZbCode varchar(20),
    ZbName varchar(20),
    txtYzhy varchar(50),
    txtYzprice float,
    txtCpbh varchar(50),
    txtBoxPm varchar(50),
    ZsccL float,
    ZsccW float,
    ZsccH float,
    txtScc varchar(50),
    cmbSy varchar(20),
    cmbSyname varchar(20),
    txtZcb float,
    btnYpj varchar(20),
    txtSdsl float,
    txtZz float,
    txtBll float,
    txtSj float,
    txtDz float,
    Zt varchar(10),
    txtZj varchar(20),
    txtSdpf varchar(20),
    txtScpf varchar(50),
    cmbLb varchar(50),
    kys_A float,
    kys_B real,
    kys_C real,
    kys_D real,
    kys_E real,
    kys_F real,
    kys_G real,
    cmbYszl int,
    cmbYszlName varchar(15),
    Cys_A real,
    Cys_B real,
    Cys_C real,
    Cys_D real,
    Cys_E real,
    Cys_F int,
    Cys_G int,
    cmbYssd varchar(50),
    cmbYssdName varchar(100),
    cpWxl_A real,
    cpWxl_C real,
    fzWxL_A real,
    fzWxL_AFunShu varchar(50),
    fzWxL_B real,
    fzWxL_C real,
    fzWxL_CFunShu varchar(50),
    fzWxL_D real,
    fzWxL_sum real,
    bcWxL_A real,
    bcWxl_C real,
    OpenA real,
    OpenB real,
    blWxl_A real,
    blWxl_BFunShu varchar(50),
    blWxl_DFunShu varchar(50),
    blWxl_Sum real,
    kb real,
    cb real,
    ms real,
    sb real,
    cmbDbfs varchar(20),
    zks real,
    cmbYsbh_A varchar(20),
    cmbYsbh_B varchar(20),
    cmbYsbh_C varchar(20),
    cmbYsbh_D varchar(20),
    cmbYsbh_E varchar(20),
    JkName varchar(20),
    Ysbh varchar(20),
    Mmbh varchar(20),
    Ybbh varchar(20),
    cmbShdd varchar(20),
    cmbShddName varchar(50),
    txtZbyq varchar(400),
    txtZsyq varchar(400),
    txtShbz varchar(400),
    txtProcess varchar(100),
    OrdersAddUser varchar(50),
    Order_Qty_Owe int,
    Check_Str varchar(100),
    txtL decimal(18,2),
    txtW decimal(18,2),
    txtH decimal(18,2),
    cpWxl_B varchar(50),
    bcWxl_B varchar(50),
    blWxl_B varchar(50),
    cpWxl_D varchar(50),
    bcWxl_D varchar(50),
    blWxl_D varchar(50),
    blWxl_C varchar(50)
)
GO

-- Box_Cpd_Save: saves one order of the caller's 100 values (an existing order number is updated).
CREATE PROCEDURE Box_Cpd_Save
    @txtOrderhm varchar(50),
    @dateSdy varchar(40),
    @cmbCpb varchar(50),
    @cmbDdb varchar(50),
    @KhmcCode varchar(20),
    @KhmcName varchar(20),
    @txtKhdh varchar(20),
    @ZbCode varchar(20),
    @ZbName varchar(20),
    @txtYzhy varchar(50),
    @txtYzprice float,
    @txtCpbh varchar(50),
    @txtBoxPm varchar(50),
    @ZsccL float,
    @ZsccW float,
    @ZsccH float,
    @txtScc varchar(50),
    @cmbSy varchar(20),
    @cmbSyname varchar(20),
    @txtZcb float,
    @btnYpj varchar(20),
    @txtSdsl float,
    @txtZz float,
    @txtBll float,
    @txtSj float,
    @txtDz float,
    @Zt varchar(10),
    @txtZj varchar(20),
    @txtSdpf varchar(20),
    @txtScpf varchar(50),
    @cmbLb varchar(50),
    @kys_A float,
    @kys_B real,
    @kys_C real,
    @kys_D real,
    @kys_E real,
    @kys_F real,
    @kys_G real,
    @cmbYszl int,
    @cmbYszlName varchar(15),
    @Cys_A real,
    @Cys_B real,
    @Cys_C real,
    @Cys_D real,
    @Cys_E real,
    @Cys_F int,
    @Cys_G int,
    @cmbYssd varchar(50),
    @cmbYssdName varchar(100),
    @cpWxl_A real,
    @cpWxl_C real,
    @fzWxL_A real,
    @fzWxL_AFunShu varchar(50),
    @fzWxL_B real,
    @fzWxL_C real,
    @fzWxL_CFunShu varchar(50),
    @fzWxL_D real,
    @fzWxL_sum real,
    @bcWxL_A real,
    @bcWxl_C real,
    @OpenA real,
    @OpenB real,
    @blWxl_A real,
    @blWxl_BFunShu varchar(50),
    @blWxl_DFunShu varchar(50),
    @blWxl_Sum real,
    @kb real,
    @cb real,
    @ms real,
    @sb real,
    @cmbDbfs varchar(20),
    @zks real,
    @cmbYsbh_A varchar(20),
    @cmbYsbh_B varchar(20),
    @cmbYsbh_C varchar(20),
    @cmbYsbh_D varchar(20),
    @cmbYsbh_E varchar(20),
    @JkName varchar(20),
    @Ysbh varchar(20),
    @Mmbh varchar(20),
    @Ybbh varchar(20),
    @cmbShdd varchar(20),
    @cmbShddName varchar(50),
    @txtZbyq varchar(400),
    @txtZsyq varchar(400),
    @txtShbz varchar(400),
    @txtProcess varchar(100),
    @OrdersAddUser varchar(50),
    @Order_Qty_Owe int,
    @Check_Str varchar(100),
    @txtL decimal(18,2),
    @txtW decimal(18,2),
    @txtH decimal(18,2),
    @cpWxl_B varchar(50),
    @bcWxl_B varchar(50),
    @blWxl_B varchar(50),
    @cpWxl_D varchar(50),
    @bcWxl_D varchar(50),
    @blWxl_D varchar(50),
    @blWxl_C varchar(50)
AS
BEGIN
    IF EXISTS (select 1 from Box_cpd where txtOrderhm=@txtOrderhm)
        UPDATE Box_cpd SET dateSdy=@dateSdy,cmbCpb=@cmbCpb,cmbDdb=@cmbDdb,KhmcCode=@KhmcCode,KhmcName=@KhmcName,txtKhdh=@txtKhdh,ZbCode=@ZbCode,ZbName=@ZbName,txtYzhy=@txtYzhy,txtYzprice=@txtYzprice,txtCpbh=@txtCpbh,txtBoxPm=@txtBoxPm,ZsccL=@ZsccL,ZsccW=@ZsccW,ZsccH=@ZsccH,txtScc=@txtScc,cmbSy=@cmbSy,cmbSyname=@cmbSyname,txtZcb=@txtZcb,btnYpj=@btnYpj,txtSdsl=@txtSdsl,txtZz=@txtZz,txtBll=@txtBll,txtSj=@txtSj,txtDz=@txtDz,Zt=@Zt,txtZj=@txtZj,txtSdpf=@txtSdpf,txtScpf=@txtScpf,cmbLb=@cmbLb,kys_A=@kys_A,kys_B=@kys_B,kys_C=@kys_C,kys_D=@kys_D,kys_E=@kys_E,kys_F=@kys_F,kys_G=@kys_G,cmbYszl=@cmbYszl,cmbYszlName=@cmbYszlName,Cys_A=@Cys_A,Cys_B=@Cys_B,Cys_C=@Cys_C,Cys_D=@Cys_D,Cys_E=@Cys_E,Cys_F=@Cys_F,Cys_G=@Cys_G,cmbYssd=@cmbYssd,cmbYssdName=@cmbYssdName,cpWxl_A=@cpWxl_A,cpWxl_C=@cpWxl_C,fzWxL_A=@fzWxL_A,fzWxL_AFunShu=@fzWxL_AFunShu,fzWxL_B=@fzWxL_B,fzWxL_C=@fzWxL_C,fzWxL_CFunShu=@fzWxL_CFunShu,fzWxL_D=@fzWxL_D,fzWxL_sum=@fzWxL_sum,bcWxL_A=@bcWxL_A,bcWxl_C=@bcWxl_C,OpenA=@OpenA,OpenB=@OpenB,blWxl_A=@blWxl_A,blWxl_BFunShu=@blWxl_BFunShu,blWxl_DFunShu=@blWxl_DFunShu,blWxl_Sum=@blWxl_Sum,kb=@kb,cb=@cb,ms=@ms,sb=@sb,cmbDbfs=@cmbDbfs,zks=@zks,cmbYsbh_A=@cmbYsbh_A,cmbYsbh_B=@cmbYsbh_B,cmbYsbh_C=@cmbYsbh_C,cmbYsbh_D=@cmbYsbh_D,cmbYsbh_E=@cmbYsbh_E,JkName=@JkName,Ysbh=@Ysbh,Mmbh=@Mmbh,Ybbh=@Ybbh,cmbShdd=@cmbShdd,cmbShddName=@cmbShddName,txtZbyq=@txtZbyq,txtZsyq=@txtZsyq,txtShbz=@txtShbz,txtProcess=@txtProcess,OrdersAddUser=@OrdersAddUser,Order_Qty_Owe=@Order_Qty_Owe,Check_Str=@Check_Str,txtL=@txtL,txtW=@txtW,txtH=@txtH,cpWxl_B=@cpWxl_B,bcWxl_B=@bcWxl_B,blWxl_B=@blWxl_B,cpWxl_D=@cpWxl_D,bcWxl_D=@bcWxl_D,blWxl_D=@blWxl_D,blWxl_C=@blWxl_C WHERE txtOrderhm=@txtOrderhm
    ELSE
        INSERT INTO Box_cpd (txtOrderhm,dateSdy,cmbCpb,cmbDdb,KhmcCode,KhmcName,txtKhdh,ZbCode,ZbName,txtYzhy,txtYzprice,txtCpbh,txtBoxPm,ZsccL,ZsccW,ZsccH,txtScc,cmbSy,cmbSyname,txtZcb,btnYpj,txtSdsl,txtZz,txtBll,txtSj,txtDz,Zt,txtZj,txtSdpf,txtScpf,cmbLb,kys_A,kys_B,kys_C,kys_D,kys_E,kys_F,kys_G,cmbYszl,cmbYszlName,Cys_A,Cys_B,Cys_C,Cys_D,Cys_E,Cys_F,Cys_G,cmbYssd,cmbYssdName,cpWxl_A,cpWxl_C,fzWxL_A,fzWxL_AFunShu,fzWxL_B,fzWxL_C,fzWxL_CFunShu,fzWxL_D,fzWxL_sum,bcWxL_A,bcWxl_C,OpenA,OpenB,blWxl_A,blWxl_BFunShu,blWxl_DFunShu,blWxl_Sum,kb,cb,ms,sb,cmbDbfs,zks,cmbYsbh_A,cmbYsbh_B,cmbYsbh_C,cmbYsbh_D,cmbYsbh_E,JkName,Ysbh,Mmbh,Ybbh,cmbShdd,cmbShddName,txtZbyq,txtZsyq,txtShbz,txtProcess,OrdersAddUser,Order_Qty_Owe,Check_Str,txtL,txtW,txtH,cpWxl_B,bcWxl_B,blWxl_B,cpWxl_D,bcWxl_D,blWxl_D,blWxl_C) VALUES (@txtOrderhm,@dateSdy,@cmbCpb,@cmbDdb,@KhmcCode,@KhmcName,@txtKhdh,@ZbCode,@ZbName,@txtYzhy,@txtYzprice,@txtCpbh,@txtBoxPm,@ZsccL,@ZsccW,@ZsccH,@txtScc,@cmbSy,@cmbSyname,@txtZcb,@btnYpj,@txtSdsl,@txtZz,@txtBll,@txtSj,@txtDz,@Zt,@txtZj,@txtSdpf,@txtScpf,@cmbLb,@kys_A,@kys_B,@kys_C,@kys_D,@kys_E,@kys_F,@kys_G,@cmbYszl,@cmbYszlName,@Cys_A,@Cys_B,@Cys_C,@Cys_D,@Cys_E,@Cys_F,@Cys_G,@cmbYssd,@cmbYssdName,@cpWxl_A,@cpWxl_C,@fzWxL_A,@fzWxL_AFunShu,@fzWxL_B,@fzWxL_C,@fzWxL_CFunShu,@fzWxL_D,@fzWxL_sum,@bcWxL_A,@bcWxl_C,@OpenA,@OpenB,@blWxl_A,@blWxl_BFunShu,@blWxl_DFunShu,@blWxl_Sum,@kb,@cb,@ms,@sb,@cmbDbfs,@zks,@cmbYsbh_A,@cmbYsbh_B,@cmbYsbh_C,@cmbYsbh_D,@cmbYsbh_E,@JkName,@Ysbh,@Mmbh,@Ybbh,@cmbShdd,@cmbShddName,@txtZbyq,@txtZsyq,@txtShbz,@txtProcess,@OrdersAddUser,@Order_Qty_Owe,@Check_Str,@txtL,@txtW,@txtH,@cpWxl_B,@bcWxl_B,@blWxl_B,@cpWxl_D,@bcWxl_D,@blWxl_D,@blWxl_C)
END
GO
INSERT INTO Employee (OperatorCode, OperatorName, Pwd) VALUES ('admin', N'系统管理员', 'admin')
INSERT INTO Menu VALUES ('M001', N'基础资料')
GO
-- ==== end 008_ERP core ====

-- ==== 007_SongHuo ====
-- 送货 (delivery notes): head and lines. 001_Invoice reads them too (Invoice_no, KhmcName, Ret_Date).
CREATE TABLE Ship_Main (
    Ship_no varchar(20) not null primary key,
    Ship_Date datetime,
    Cust_no varchar(20),
    Cust_Name nvarchar(50),
    Ship_Adress nvarchar(200),
    Status nvarchar(10),
    PrintStatus nvarchar(2),
    Invoice_no varchar(20)
)
GO
CREATE TABLE Ship_Detail (
    Ship_Detail_Id int identity(1,1) primary key,
    Ship_no varchar(20),
    Ship_Date datetime,
    Car_no varchar(20),
    txtOrderhm varchar(50),
    txtCpbh varchar(50),
    txtBoxPm nvarchar(50),
    KhmcCode varchar(20),
    KhmcName nvarchar(50),
    txtKhdh varchar(50),
    cmbSyname nvarchar(20),
    txtZj nvarchar(20),
    txtScc varchar(50),
    dateSdy varchar(40),
    txtSdsl float,
    Order_Qty_Owe int,
    Ship_Qty int,
    txtBll float,
    txtSj float,
    txtDz float,
    Amount float,
    Twei float,
    Check_no varchar(20),
    Area nvarchar(50),
    Ret_Date datetime
)
GO
-- 客户资料 (clients); txtReportTitleCauda picks the letterhead row of Cust_RptSet (com_id).
CREATE TABLE FrmClient (
    Id int identity(1,1) primary key,
    txtClientCode varchar(20),
    txtClientName nvarchar(50),
    txtClientFullName nvarchar(100),
    txtChinaAddress nvarchar(200),
    txtHkAdress nvarchar(200),
    txtOperationPhone varchar(50),
    txtOperationFax varchar(50),
    AccountGathering nvarchar(50),
    MonenyTypeCode varchar(10),
    MonenyTypeName nvarchar(20),
    txtWeightNum decimal(18,2),
    txtReportTitleCauda varchar(20),
    CheckPrintPrice nvarchar(10),
    checkPrintSpec nvarchar(10),
    txtInvoiceOpenName nvarchar(50),
    txtInvoiceCode varchar(20),
    txtMonenyDecimal int,
    txtInvoicePrintName nvarchar(50),
    txtInvoiceName nvarchar(50)
)
GO
CREATE TABLE Cust_RptSet (
    Id int identity(1,1) primary key,
    com_id varchar(20),
    com_name nvarchar(100),
    com_English_Name nvarchar(200),
    com_Address nvarchar(200),
    com_English_Address nvarchar(200),
    com_Telephone varchar(50),
    group_com_name nvarchar(100),
    group_com_English_Name nvarchar(200),
    group_com_Address nvarchar(200),
    group_com_English_Address nvarchar(200),
    group_com_Telephone varchar(50)
)
GO
-- 本公司: one row (the report headers read it through scalar subqueries).
CREATE TABLE company (
    Id int identity(1,1) primary key,
    com_name nvarchar(100),
    com_English_Name nvarchar(200),
    com_Address nvarchar(200),
    com_Telephone varchar(50)
)
GO
-- 指送地址: delivery addresses by code (Orders.cmbShdd).
CREATE TABLE zshkEdit (
    Id int identity(1,1) primary key,
    khdh varchar(20),
    txtkhmc nvarchar(200)
)
GO
-- 报表格式: the layouts a screen offers (ReportType 'Ship' delivery notes, 'Monthly' statements).
CREATE TABLE ReportFile (
    Id int identity(1,1) primary key,
    ReportName nvarchar(50),
    ReportFile varchar(50),
    ReportType varchar(20)
)
GO
CREATE TABLE Truck (
    Id int identity(1,1) primary key,
    trk_No varchar(20),
    trk_EmpName nvarchar(50)
)
GO
INSERT INTO company (com_name, com_English_Name, com_Address, com_Telephone) VALUES (N'本公司', 'Our Company', N'', '')
INSERT INTO ReportFile (ReportName, ReportFile, ReportType) VALUES (N'出口送货单', 'Export_Ship', 'Ship')
INSERT INTO ReportFile (ReportName, ReportFile, ReportType) VALUES (N'送货单(含单价)', 'Ship_Price', 'Ship')
INSERT INTO ReportFile (ReportName, ReportFile, ReportType) VALUES (N'送货单', 'Ship', 'Ship')
INSERT INTO ReportFile (ReportName, ReportFile, ReportType) VALUES (N'送货月结单', 'Ship_Monthly_two', 'Monthly')
INSERT INTO ReportFile (ReportName, ReportFile, ReportType) VALUES (N'内部月结单', 'Inner_Report_two', 'Monthly')
INSERT INTO Menu VALUES ('M002', N'送货管理')
INSERT INTO INModule (ParentID, Menu_Id, ModuleTag, ModuleName, FrmForm, ExeName, exeShow, Mark) VALUES (2, 'M002', '0201', N'送货月结单', 'Ship_Month', 'SongHuo.dll', '1', N'')
INSERT INTO INModule (ParentID, Menu_Id, ModuleTag, ModuleName, FrmForm, ExeName, exeShow, Mark) VALUES (2, 'M002', '0202', N'内部月结单', 'Inner_Report', 'SongHuo.dll', '1', N'')
INSERT INTO INModule (ParentID, Menu_Id, ModuleTag, ModuleName, FrmForm, ExeName, exeShow, Mark) VALUES (2, 'M002', '0203', N'送货单报表', 'Ship_Report', 'SongHuo.dll', '1', N'')
INSERT INTO INModule (ParentID, Menu_Id, ModuleTag, ModuleName, FrmForm, ExeName, exeShow, Mark) VALUES (2, 'M002', '0204', N'送货生产报表', 'Ship_Production_Report', 'SongHuo.dll', '1', N'')
INSERT INTO INModule (ParentID, Menu_Id, ModuleTag, ModuleName, FrmForm, ExeName, exeShow, Mark) VALUES (2, 'M002', '0205', N'月结单', 'Ship_Statement', 'SongHuo.dll', '1', N'')
INSERT INTO INModule (ParentID, Menu_Id, ModuleTag, ModuleName, FrmForm, ExeName, exeShow, Mark) VALUES (2, 'M002', '0206', N'未签回货单报表', 'UnSign_Delivery_Report', 'SongHuo.dll', '1', N'')
INSERT INTO INModule (ParentID, Menu_Id, ModuleTag, ModuleName, FrmForm, ExeName, exeShow, Mark) VALUES (2, 'M002', '0207', N'送货单签回', 'Storage', 'SongHuo.dll', '1', N'')
GO
-- ==== end 007_SongHuo ====

-- ==== 002_paperboard and 004_Stock ====
-- 仓库 (warehouses): the warehouse list LingLiao picks from.
CREATE TABLE ckzbsd (
    ckb nvarchar(20) not null primary key,
    ckName nvarchar(50)
)
GO
-- 纸板库存: paperboard received into stock, from which LingLiao's requisition lines are taken.
CREATE TABLE Paperboard_Stock (
    Id int identity(1,1) primary key,
    Stock_No nvarchar(20),
    Stock_Date datetime,
    Sup_No nvarchar(20),
    Sup_Name nvarchar(50),
    Order_No nvarchar(20),
    txtOrderhm nvarchar(50),
    txtCpbh nvarchar(50),
    txtBoxPm nvarchar(50),
    txtZj nvarchar(20),
    txtScpf nvarchar(50),
    cmbLb nvarchar(50),
    blWxl_B nvarchar(50),
    blWxl_D nvarchar(50),
    bcWxl_A real,
    bcWxl_B nvarchar(50),
    bcWxl_C real,
    BigPaper_Inventory int,
    MinPaper_Inventory int,
    blWxl_BFunShu nvarchar(50),
    blWxl_DFunShu nvarchar(50),
    blWxl_Sum real,
    kb real,
    cb real,
    kys_A real,
    kys_B real,
    kys_C real,
    cmbYszlName nvarchar(15),
    ChaiPrice decimal(18,4),
    DanPrice decimal(18,4),
    Paper_Date datetime,
    M decimal(18,2),
    MM decimal(18,2),
    kys_D real,
    kys_E real,
    kys_F real,
    KhmcName nvarchar(50),
    Amount decimal(18,2),
    txtZbyq nvarchar(400),
    cmbShdd nvarchar(20)
)
GO
-- 领料单: one row per requisition line; LingLiao writes every value as quoted text (a blank line
-- is saved with empty values), so the line values are text.
CREATE TABLE LingLiao (
    Id int identity(1,1) primary key,
    LingLao_No nvarchar(15),
    ckb nvarchar(20),
    ckName nvarchar(50),
    Machine nvarchar(20),
    LingLiao_Date datetime,
    Order_No nvarchar(20),
    Stock_No nvarchar(20),
    txtOrderhm nvarchar(50),
    txtCpbh nvarchar(50),
    txtBoxPm nvarchar(50),
    txtZj nvarchar(20),
    txtScpf nvarchar(50),
    Sup_txtZj nvarchar(20),
    cmbLb nvarchar(50),
    blWxl_B nvarchar(50),
    blWxl_D nvarchar(50),
    bcWxl_A nvarchar(50),
    bcWxl_B nvarchar(50),
    bcWxl_C nvarchar(50),
    BigPaper_Inventory nvarchar(50),
    MinPaper_Inventory nvarchar(50),
    blWxl_BFunShu nvarchar(50),
    blWxl_DFunShu nvarchar(50),
    kb nvarchar(50),
    cb nvarchar(50),
    kys_A nvarchar(50),
    kys_B nvarchar(50),
    kys_C nvarchar(50),
    cmbYszlName nvarchar(15),
    ChaiPrice nvarchar(50),
    DanPrice nvarchar(50),
    Paper_Date nvarchar(50),
    M nvarchar(50),
    MM nvarchar(50),
    kys_D nvarchar(50),
    kys_E nvarchar(50),
    kys_F nvarchar(50),
    KhmcName nvarchar(50),
    Amount nvarchar(50),
    txtZbyq nvarchar(400),
    cmbShdd nvarchar(20)
)
GO
-- The next requisition number: 'LL' + yyyyMMdd + a 3-digit sequence within the day.
CREATE PROCEDURE Get_LingLiao_LingLao_No
    @LingLao_No varchar(15) OUTPUT
AS
BEGIN
    DECLARE @Prefix varchar(10)
    DECLARE @Last varchar(15)
    SET @Prefix = 'LL' + replace(convert(varchar(10), getdate(), 23), '-', '')
    SELECT @Last = max(LingLao_No) FROM LingLiao WHERE LingLao_No like @Prefix + '%'
    SET @LingLao_No = @Prefix + right('000' + convert(varchar(10), convert(int, right(isnull(@Last, '000'), 3)) + 1), 3)
END
GO
-- 成品入库 (finished goods received), listed by Stock.Production_List.
CREATE TABLE Production (
    Id int identity(1,1) primary key,
    txtOrderhm nvarchar(50),
    KhmcCode nvarchar(20),
    KhmcName nvarchar(50),
    txtCpbh nvarchar(50),
    txtBoxPm nvarchar(50),
    Production_Qty int,
    Complete_Datetime datetime
)
GO
INSERT INTO Menu VALUES ('M004', N'仓库管理')
INSERT INTO INModule (ParentID, Menu_Id, ModuleTag, ModuleName, FrmForm, ExeName, exeShow, Mark) VALUES (0, 'M004', '0401', N'领料作业', 'LingLiao', 'paperboard.dll', '1', N'纸板领料')
INSERT INTO INModule (ParentID, Menu_Id, ModuleTag, ModuleName, FrmForm, ExeName, exeShow, Mark) VALUES (0, 'M004', '0402', N'入库报表', 'Production_List', 'Stock.dll', '1', N'成品入库报表')
GO
-- ==== end 002_paperboard and 004_Stock ====

-- ==== 001_Invoice ====
-- 发票 (invoice lines): one row per delivery line on the invoice; Ship_Main.Invoice_no points back.
CREATE TABLE Invoice (
    Invoice_Id int identity(1,1) primary key,
    Invoice_no varchar(20),
    Invoice_Date datetime,
    KhmcCode varchar(20),
    KhmcName nvarchar(50),
    txtInvoiceOpenName nvarchar(50),
    txtPriceDecimal int,
    Invoice_Print_Type nvarchar(50),
    MonenyTypeCode nvarchar(50),
    MonenyTypeName nvarchar(20),
    Ship_no varchar(20),
    Ship_Date datetime,
    txtOrderhm varchar(50),
    txtKhdh varchar(50),
    txtZj nvarchar(20),
    cmbSyname nvarchar(20),
    txtBoxPm nvarchar(50),
    txtScc varchar(50),
    Ship_Qty int,
    txtSj float,
    Twei float,
    ReceiveNo varchar(50),
    Add_User nvarchar(50)
)
GO
-- The last running number given out per invoice head (invoice code + yyMMdd).
CREATE TABLE Invoice_Number (
    Invoice_head varchar(20) not null primary key,
    Last_no int
)
GO
-- Get_Invoice_no: the next invoice number of a head, e.g. 'A260513' -> 'A260513001', then 'A260513002'.
CREATE PROCEDURE Get_Invoice_no
    @Invoice_head varchar(20),
    @Invoice_no varchar(20) OUTPUT
AS
BEGIN
    DECLARE @n int
    SELECT @n = Last_no FROM Invoice_Number WHERE Invoice_head = @Invoice_head
    IF @n IS NULL
    BEGIN
        SET @n = 1
        INSERT INTO Invoice_Number (Invoice_head, Last_no) VALUES (@Invoice_head, @n)
    END
    ELSE
    BEGIN
        SET @n = @n + 1
        UPDATE Invoice_Number SET Last_no = @n WHERE Invoice_head = @Invoice_head
    END
    SET @Invoice_no = @Invoice_head + RIGHT('000' + CONVERT(varchar(10), @n), 3)
END
GO
INSERT INTO ReportFile (ReportName, ReportFile, ReportType) VALUES (N'发票月结单', 'Invoice_Monthly', 'Monthly')
INSERT INTO ReportFile (ReportName, ReportFile, ReportType) VALUES (N'发票月结单(按发票汇总)', 'River_Monthly', 'Monthly')
INSERT INTO ReportFile (ReportName, ReportFile, ReportType) VALUES (N'发票月结单(ZT001)', 'ZT001_Monthly', 'Monthly')
INSERT INTO Menu VALUES ('M003', N'发票管理')
INSERT INTO INModule (ParentID, Menu_Id, ModuleTag, ModuleName, FrmForm, ExeName, exeShow, Mark) VALUES (3, 'M003', '0301', N'一般发票开立作业', 'InvoiceOpen', 'Invoice.dll', '1', N'')
INSERT INTO INModule (ParentID, Menu_Id, ModuleTag, ModuleName, FrmForm, ExeName, exeShow, Mark) VALUES (3, 'M003', '0302', N'月结明细报表', 'Invoice_Detail', 'Invoice.dll', '1', N'')
INSERT INTO INModule (ParentID, Menu_Id, ModuleTag, ModuleName, FrmForm, ExeName, exeShow, Mark) VALUES (3, 'M003', '0303', N'发票年结报表', 'Invoice_Year_Report', 'Invoice.dll', '1', N'')
INSERT INTO INModule (ParentID, Menu_Id, ModuleTag, ModuleName, FrmForm, ExeName, exeShow, Mark) VALUES (3, 'M003', '0304', N'未开发票的送货单报表', 'UnOpen_Invoice_Ship', 'Invoice.dll', '1', N'')
INSERT INTO INModule (ParentID, Menu_Id, ModuleTag, ModuleName, FrmForm, ExeName, exeShow, Mark) VALUES (3, 'M003', '0305', N'发票月结单', 'Monthly_Statement', 'Invoice.dll', '1', N'')
GO
-- ==== end 001_Invoice ====

-- ==== 009_PriceSystem ====
-- 纸箱纸质报价 (FrmPrice): one row per customer and paper; each row carries the quote's header.
CREATE TABLE Quote (
    Id int identity(1,1) primary key,
    Quo_No varchar(15),
    Quo_Date datetime,
    Quo_Cust_no varchar(20),
    Quo_Cust_Name nvarchar(50),
    Quo_Currency nvarchar(10),
    Quo_Paper nvarchar(20),
    papermass nvarchar(50),
    lenbe nvarchar(10),
    Quo_Sale_Price decimal(18,2),
    Quo_youwei_price decimal(18,2)
)
GO
-- 纸质配方: a paper code (papermass), its recipe and flute (lenbe).
CREATE TABLE PaperPeiFang (
    Id int identity(1,1) primary key,
    papermass nvarchar(20),
    peifang nvarchar(50),
    lenbe nvarchar(10),
    weight decimal(18,4),
    hengnumber int
)
GO
-- 报价明细 (QuoteEdit): sizes, box type and the unit price worked out from the box type's formula.
CREATE TABLE Bussiness_Quote (
    Id int identity(1,1) primary key,
    txtBoxPm nvarchar(50),
    txtZj nvarchar(20),
    ChaiPrice decimal(18,2),
    cmbLb nvarchar(10),
    ZsccL float,
    ZsccW float,
    ZsccH float,
    cmbSy nvarchar(20),
    cmbSyname nvarchar(50),
    ZbName nvarchar(10),
    txtSj float,
    papermass nvarchar(50),
    QuoteRemark nvarchar(250)
)
GO
-- 箱型: JScript price formulas over L, W, H (sizes) and P (price) per unit (Inch, MM, CM).
CREATE TABLE Business_BoxType (
    Id int identity(1,1) primary key,
    box_type nvarchar(20),
    [name] nvarchar(50),
    wid_exp nvarchar(200),
    len_exp nvarchar(200),
    connect nvarchar(50),
    price_exp nvarchar(200),
    price_exp_mm nvarchar(200),
    price_exp_cm nvarchar(200),
    spl_1_exp nvarchar(200),
    spl_2_exp nvarchar(200),
    spl_3_exp nvarchar(200),
    ts nvarchar(50)
)
GO
-- 纸箱报价 (Special_Print's list, report Quote_List).
CREATE TABLE Box_cpd_Quote (
    Id int identity(1,1) primary key,
    KhmcCode varchar(20),
    KhmcName nvarchar(50),
    txtCpbh varchar(50),
    txtZj nvarchar(20),
    cmbSyname nvarchar(50),
    cmbSy nvarchar(20),
    txtBoxPm nvarchar(50),
    txtScc varchar(50),
    Operant_Date datetime
)
GO
-- Get_Quote_No: the next quote number, 'BJ' and one more than the highest number so far.
CREATE PROCEDURE Get_Quote_No
    @Quo_No varchar(15) OUTPUT
AS
BEGIN
    SELECT @Quo_No = 'BJ' + convert(varchar(13), isnull(max(convert(int, substring(Quo_No, 3, 13))), 0) + 1) FROM Quote WHERE Quo_No like 'BJ%'
END
GO
INSERT INTO Menu VALUES ('M006', N'报价管理')
INSERT INTO INModule (ParentID, Menu_Id, ModuleTag, ModuleName, FrmForm, ExeName, exeShow, Mark) VALUES (6, 'M006', '0601', N'纸箱纸质报价作业', 'FrmPrice', 'PriceSystem.exe', '1', N'')
GO
-- ==== end 009_PriceSystem ====

-- ==== 008_ERP screens ====
-- 机台 (FrmMachine): 34 columns in the order of its positional insert; m2/pcs/kg are read as int.
CREATE TABLE Machine (
    txtMachineCode nvarchar(20) not null primary key,
    txtMachineName nvarchar(50),
    txtMinPaperWith int,
    txtMaxPaperWith int,
    txtMinShuobian int,
    txtMaxShuobian int,
    txtMinPaperLong int,
    txtMaxPaperLong int,
    txtMinPressLine int,
    txtMaxPressLine int,
    txtPressLineWith decimal(18,1),
    txtAverageSpeed int,
    txtPressLineNumber int,
    txtCutNumber int,
    txtBeiLui decimal(18,4),
    txtMaxSpoilageNumber int,
    txtOutputB int,
    cmbUnit nvarchar(10),
    txtOutputA decimal(18,2),
    txtOutputAB decimal(18,2),
    txtHourNumber decimal(18,2),
    txtPortMoneny int,
    txtBaoyang int,
    txtWeave int,
    txtChangeOdd decimal(18,2),
    txtChangeModell decimal(18,2),
    txtOrder decimal(18,2),
    txtBjiagongfee decimal(18,2),
    txtAfee decimal(18,2),
    txtABfee decimal(18,2),
    m2 int default 0,
    pcs int default 0,
    kg int default 0,
    txtZhiZhanfee decimal(18,4)
)
GO
-- 原纸宽度 (FrmBasePaperWith).
CREATE TABLE BasePaperWith (
    withmm decimal(18,2) not null primary key,
    withinch decimal(18,2),
    xinpapermm decimal(18,2),
    niupapermm decimal(18,2),
    continence bit
)
GO
-- 下拉选项: the lookup lists of the screens, by list name (cmbColumn).
CREATE TABLE FrmComedownType_MingShe (
    Id int identity(1,1) primary key,
    cmbColumn nvarchar(50),
    code nvarchar(50),
    data nvarchar(50),
    ZbName nvarchar(50)
)
GO
-- 物品类别 (FrmWupinWulei): minor categories (Lbdh) under a major one (Wpfl = Item_Class code).
CREATE TABLE Mplbclsd (
    Id int identity(1,1) primary key,
    Wpfl nvarchar(50),
    Lbdh nvarchar(50),
    Lbmc nvarchar(50),
    Ckmc nvarchar(50),
    Remark nvarchar(50)
)
GO
-- 原物料 (FrmYanmolao): 35 columns in the order of its positional insert; the dates are the
-- pickers' yyyy-MM-dd text, which the screen writes and reads back as text.
CREATE TABLE Materiel (
    cmbDfl nvarchar(50),
    cmbDflName nvarchar(50),
    cmbZfl nvarchar(50),
    cmbZflName nvarchar(50),
    txtLh nvarchar(50) not null primary key,
    txtZwpm nvarchar(100),
    txtYwpm nvarchar(100),
    txtGgone nvarchar(50),
    txtGgtwo nvarchar(50),
    txtPp nvarchar(50),
    txtRemark nvarchar(100),
    txtGys nvarchar(50),
    checkStop int,
    dTpstartDate nvarchar(20),
    dTpChangeDate nvarchar(20),
    cmbABC nvarchar(10),
    txtPrice decimal(18,2),
    cmbBzdw nvarchar(20),
    cmbBzdwName nvarchar(20),
    cmbKcdw nvarchar(20),
    cmbKcdwName nvarchar(20),
    cmbKcwz nvarchar(20),
    cmbKcwzName nvarchar(50),
    Yyyy int,
    MM int,
    dd int,
    txtKcl decimal(18,2),
    txtCw nvarchar(50),
    txtAncl decimal(18,2),
    txtZsdl decimal(18,2),
    txtKyl decimal(18,2),
    txtZtl decimal(18,2),
    txtPzzl decimal(18,2),
    txtCgcztime int,
    txtZzcztime int
)
GO
-- 工作组 (FrmGroupEdit) and their members (Relation); FrmUserSet gives the members rights.
CREATE TABLE WorkGroup (
    Id int identity(1,1) primary key,
    GroupCode nvarchar(20),
    GroupName nvarchar(50)
)
GO
CREATE TABLE Relation (
    Id int identity(1,1) primary key,
    OperatorCode nvarchar(20),
    GroupCode nvarchar(20)
)
GO
-- 箱型 (FrmZhiXiang) and the factors of each box type's specs.
CREATE TABLE xjzlsd (
    cmbCode nvarchar(50),
    txtGd nvarchar(50),
    txtPriceGong nvarchar(50)
)
GO
CREATE TABLE ZhiXiangMinShe (
    id int identity(1,1) primary key,
    cmbCode nvarchar(50),
    ggdm nvarchar(50),
    ggsm nvarchar(50),
    Longpei decimal(18,4),
    Withpei decimal(18,4),
    Hight decimal(18,4),
    jiajian decimal(18,4),
    ts decimal(18,4),
    siuobian decimal(18,4),
    gudin decimal(18,4)
)
GO
INSERT INTO Menu VALUES ('M008', N'系统设置')
INSERT INTO INModule (ParentID, Menu_Id, ModuleTag, ModuleName, FrmForm, ExeName, exeShow, Mark) VALUES (1, 'M001', '0101', N'物品类别资料设定', 'FrmWupinWulei', 'ERP.exe', '1', N'')
INSERT INTO INModule (ParentID, Menu_Id, ModuleTag, ModuleName, FrmForm, ExeName, exeShow, Mark) VALUES (1, 'M001', '0102', N'原物料上机用墨设定', 'FrmYanmolao', 'ERP.exe', '1', N'')
INSERT INTO INModule (ParentID, Menu_Id, ModuleTag, ModuleName, FrmForm, ExeName, exeShow, Mark) VALUES (1, 'M001', '0109', N'原纸宽度设定', 'FrmBasePaperWith', 'ERP.exe', '1', N'')
INSERT INTO INModule (ParentID, Menu_Id, ModuleTag, ModuleName, FrmForm, ExeName, exeShow, Mark) VALUES (1, 'M001', '0113', N'机台基本资料设定', 'FrmMachine', 'ERP.exe', '1', N'')
INSERT INTO INModule (ParentID, Menu_Id, ModuleTag, ModuleName, FrmForm, ExeName, exeShow, Mark) VALUES (8, 'M008', '0801', N'工作组编辑', 'FrmGroupEdit', 'ERP.exe', '1', N'')
INSERT INTO INModule (ParentID, Menu_Id, ModuleTag, ModuleName, FrmForm, ExeName, exeShow, Mark) VALUES (8, 'M008', '0802', N'箱基资料设定', 'FrmZhiXiang', 'ERP.exe', '1', N'')
INSERT INTO FrmComedownType_MingShe (cmbColumn, code, data) VALUES ('Item_Class', '01', N'原纸')
INSERT INTO FrmComedownType_MingShe (cmbColumn, code, data) VALUES ('Item_Class', '02', N'油墨')
INSERT INTO FrmComedownType_MingShe (cmbColumn, code, data) VALUES ('Item_Class', '03', N'辅料')
INSERT INTO FrmComedownType_MingShe (cmbColumn, code, data) VALUES ('Item_Class', '04', N'成品')
INSERT INTO FrmComedownType_MingShe (cmbColumn, code, data) VALUES ('Ckmc', '01', N'原纸仓')
INSERT INTO FrmComedownType_MingShe (cmbColumn, code, data) VALUES ('Ckmc', '02', N'物料仓')
INSERT INTO FrmComedownType_MingShe (cmbColumn, code, data) VALUES ('Ckmc', '03', N'成品仓')
INSERT INTO FrmComedownType_MingShe (cmbColumn, code, data) VALUES ('Bp_unit', '01', N'个')
INSERT INTO FrmComedownType_MingShe (cmbColumn, code, data) VALUES ('Bp_unit', '02', N'张')
INSERT INTO FrmComedownType_MingShe (cmbColumn, code, data) VALUES ('Bp_unit', '03', N'卷')
INSERT INTO FrmComedownType_MingShe (cmbColumn, code, data) VALUES ('Bp_unit', '04', N'KG')
INSERT INTO FrmComedownType_MingShe (cmbColumn, code, data) VALUES ('Bp_unit', '05', N'桶')
-- ==== end 008_ERP screens ====

-- ==== 006_HrManager ====
-- 员工资料 (FrmPersonal), 离职员工 (FrmYGLZMD) and 黑名单 (FrmBlickList): Id, then the 39 columns in
-- the order of FrmPersonal's positional insert; 离厂/调回 copy rows between them by column name.
CREATE TABLE YGXXB (
    Id int identity(1,1) primary key,
    txtGh nvarchar(20),
    txtName nvarchar(50),
    txtJg nvarchar(50),
    txtDQ nvarchar(50),
    txtSfhm nvarchar(30),
    txtCsrq datetime,
    cmbXb nvarchar(10),
    cmbXl nvarchar(20),
    txtHyzk nvarchar(20),
    txtHz nvarchar(20),
    txtZzmm nvarchar(20),
    txtSs nvarchar(10),
    txtLs nvarchar(10),
    txtAdress nvarchar(200),
    txtPhone nvarchar(50),
    txtTc nvarchar(100),
    txtJsrjgx nvarchar(100),
    txtZyjl nvarchar(1000),
    txtJl nvarchar(1000),
    dtpRcrq datetime,
    cmbZcgz nvarchar(50),
    txtSyq int,
    txtPzr nvarchar(50),
    txtBmdw nvarchar(50),
    txtChong nvarchar(20),
    txtLuo nvarchar(20),
    txtSie nvarchar(20),
    txtHcw nvarchar(20),
    dtpHtstartDate datetime,
    dtpHtEndate datetime,
    dtpJzzStartDate datetime,
    dtpJzzEndate datetime,
    txtZwjl nvarchar(1000),
    txtMark nvarchar(500),
    picphoto nvarchar(200),
    picSfz_one nvarchar(200),
    picSfz_two nvarchar(200),
    picByz nvarchar(200),
    picZyzgz nvarchar(200)
)
GO
CREATE TABLE LZYGMD (
    Id int identity(1,1) primary key,
    txtGh nvarchar(20),
    txtName nvarchar(50),
    txtJg nvarchar(50),
    txtDQ nvarchar(50),
    txtSfhm nvarchar(30),
    txtCsrq datetime,
    cmbXb nvarchar(10),
    cmbXl nvarchar(20),
    txtHyzk nvarchar(20),
    txtHz nvarchar(20),
    txtZzmm nvarchar(20),
    txtSs nvarchar(10),
    txtLs nvarchar(10),
    txtAdress nvarchar(200),
    txtPhone nvarchar(50),
    txtTc nvarchar(100),
    txtJsrjgx nvarchar(100),
    txtZyjl nvarchar(1000),
    txtJl nvarchar(1000),
    dtpRcrq datetime,
    cmbZcgz nvarchar(50),
    txtSyq int,
    txtPzr nvarchar(50),
    txtBmdw nvarchar(50),
    txtChong nvarchar(20),
    txtLuo nvarchar(20),
    txtSie nvarchar(20),
    txtHcw nvarchar(20),
    dtpHtstartDate datetime,
    dtpHtEndate datetime,
    dtpJzzStartDate datetime,
    dtpJzzEndate datetime,
    txtZwjl nvarchar(1000),
    txtMark nvarchar(500),
    picphoto nvarchar(200),
    picSfz_one nvarchar(200),
    picSfz_two nvarchar(200),
    picByz nvarchar(200),
    picZyzgz nvarchar(200)
)
GO
CREATE TABLE BLACKLIST (
    Id int identity(1,1) primary key,
    txtGh nvarchar(20),
    txtName nvarchar(50),
    txtJg nvarchar(50),
    txtDQ nvarchar(50),
    txtSfhm nvarchar(30),
    txtCsrq datetime,
    cmbXb nvarchar(10),
    cmbXl nvarchar(20),
    txtHyzk nvarchar(20),
    txtHz nvarchar(20),
    txtZzmm nvarchar(20),
    txtSs nvarchar(10),
    txtLs nvarchar(10),
    txtAdress nvarchar(200),
    txtPhone nvarchar(50),
    txtTc nvarchar(100),
    txtJsrjgx nvarchar(100),
    txtZyjl nvarchar(1000),
    txtJl nvarchar(1000),
    dtpRcrq datetime,
    cmbZcgz nvarchar(50),
    txtSyq int,
    txtPzr nvarchar(50),
    txtBmdw nvarchar(50),
    txtChong nvarchar(20),
    txtLuo nvarchar(20),
    txtSie nvarchar(20),
    txtHcw nvarchar(20),
    dtpHtstartDate datetime,
    dtpHtEndate datetime,
    dtpJzzStartDate datetime,
    dtpJzzEndate datetime,
    txtZwjl nvarchar(1000),
    txtMark nvarchar(500),
    picphoto nvarchar(200),
    picSfz_one nvarchar(200),
    picSfz_two nvarchar(200),
    picByz nvarchar(200),
    picZyzgz nvarchar(200)
)
GO
-- 部门 (the department list of FrmEmployee).
CREATE TABLE bmjlsd (
    Id int identity(1,1) primary key,
    txtBmdh nvarchar(20),
    txtBmmc nvarchar(50)
)
GO
-- 员工各项记录 (FrmGL): 请假, 工伤, 奖惩, 职务异动; txtYgbh = YGXXB.txtGh.
CREATE TABLE QZJL (
    Id int identity(1,1) primary key,
    txtYgbh nvarchar(20),
    QZ datetime,
    Sz datetime,
    Yy nvarchar(200),
    Pzr nvarchar(50),
    dayNum decimal(18,2),
    hourNum decimal(18,2)
)
GO
CREATE TABLE GSJL (
    Id int identity(1,1) primary key,
    txtYgbh nvarchar(20),
    Gsday datetime,
    Gstime nvarchar(20),
    Gsbw nvarchar(100),
    QLZG nvarchar(200),
    Mark nvarchar(500)
)
GO
CREATE TABLE ZFJL (
    Id int identity(1,1) primary key,
    txtYgbh nvarchar(20),
    Zfdate datetime,
    Ffdate datetime,
    Yy nvarchar(200),
    ZqJL nvarchar(50),
    Zqze decimal(18,2),
    Qbr nvarchar(50),
    Pzr nvarchar(50),
    QQwan nvarchar(50)
)
GO
CREATE TABLE ZWJL (
    Id int identity(1,1) primary key,
    txtYgbh nvarchar(20),
    Zsdate datetime,
    Ybm nvarchar(50),
    Dzbm nvarchar(50),
    DdLb nvarchar(50),
    Mark nvarchar(500)
)
GO
INSERT INTO Menu VALUES ('M005', N'人事管理')
INSERT INTO INModule (ParentID, Menu_Id, ModuleTag, ModuleName, FrmForm, ExeName, exeShow, Mark) VALUES (5, 'M005', '0501', N'员工信息资料录入', 'FrmPersonal', 'HrManager.dll', '1', N'')
INSERT INTO INModule (ParentID, Menu_Id, ModuleTag, ModuleName, FrmForm, ExeName, exeShow, Mark) VALUES (5, 'M005', '0502', N'离职人员查询', 'FrmYGLZMD', 'HrManager.dll', '1', N'')
INSERT INTO INModule (ParentID, Menu_Id, ModuleTag, ModuleName, FrmForm, ExeName, exeShow, Mark) VALUES (5, 'M005', '0503', N'黑名单人员查询', 'FrmBlickList', 'HrManager.dll', '1', N'')
INSERT INTO INModule (ParentID, Menu_Id, ModuleTag, ModuleName, FrmForm, ExeName, exeShow, Mark) VALUES (5, 'M005', '0104', N'员工基本档设定', 'FrmEmployee', 'HrManager.dll', '1', N'')
INSERT INTO INModule (ParentID, Menu_Id, ModuleTag, ModuleName, FrmForm, ExeName, exeShow, Mark) VALUES (5, 'M005', '0504', N'员工各项记录登记', 'FrmGL', 'HrManager.dll', '1', N'')
INSERT INTO INModule (ParentID, Menu_Id, ModuleTag, ModuleName, FrmForm, ExeName, exeShow, Mark) VALUES (5, 'M005', '0505', N'人事报表', 'Frmrsbb', 'HrManager.dll', '1', N'')
-- The lookup lists of FrmEmployee.
INSERT INTO FrmComedownType_MingShe (cmbColumn, code, data) VALUES ('emp_title', '01', N'普工')
INSERT INTO FrmComedownType_MingShe (cmbColumn, code, data) VALUES ('emp_title', '02', N'技工')
INSERT INTO FrmComedownType_MingShe (cmbColumn, code, data) VALUES ('emp_title', '03', N'组长')
INSERT INTO FrmComedownType_MingShe (cmbColumn, code, data) VALUES ('emp_title', '04', N'主管')
INSERT INTO FrmComedownType_MingShe (cmbColumn, code, data) VALUES ('emp_title', '05', N'经理')
INSERT INTO FrmComedownType_MingShe (cmbColumn, code, data) VALUES ('Emp_Class', '01', N'月薪')
INSERT INTO FrmComedownType_MingShe (cmbColumn, code, data) VALUES ('Emp_Class', '02', N'计件')
INSERT INTO FrmComedownType_MingShe (cmbColumn, code, data) VALUES ('Emp_Class', '03', N'计时')
INSERT INTO FrmComedownType_MingShe (cmbColumn, code, data) VALUES ('Emp_Type', '01', N'正式工')
INSERT INTO FrmComedownType_MingShe (cmbColumn, code, data) VALUES ('Emp_Type', '02', N'试用工')
INSERT INTO FrmComedownType_MingShe (cmbColumn, code, data) VALUES ('Emp_Type', '03', N'临时工')
INSERT INTO FrmComedownType_MingShe (cmbColumn, code, data) VALUES ('emp_Pclass', '01', N'白班')
INSERT INTO FrmComedownType_MingShe (cmbColumn, code, data) VALUES ('emp_Pclass', '02', N'夜班')
INSERT INTO FrmComedownType_MingShe (cmbColumn, code, data) VALUES ('Emp_SalType', '01', N'现金')
INSERT INTO FrmComedownType_MingShe (cmbColumn, code, data) VALUES ('Emp_SalType', '02', N'银行转账')
INSERT INTO FrmComedownType_MingShe (cmbColumn, code, data) VALUES ('Emp_CtrlAdd', '01', N'可改单价')
INSERT INTO FrmComedownType_MingShe (cmbColumn, code, data) VALUES ('Emp_CtrlAdd', '02', N'不可改单价')
GO
-- ==== end 006_HrManager ====

-- The last menu button closes the program.
INSERT INTO Menu VALUES ('M099', N'关闭管理系统')
GO
