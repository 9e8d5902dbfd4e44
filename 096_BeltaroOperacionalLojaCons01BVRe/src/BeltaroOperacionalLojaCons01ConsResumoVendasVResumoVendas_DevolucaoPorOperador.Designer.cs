namespace Beltaro.Operacional.Loja.Cons01.BV.Reports
{
    using Telerik.Reporting;
    using Telerik.Reporting.Drawing;

    partial class BeltaroOperacionalLojaCons01ConsResumoVendasVResumoVendas_DevolucaoPorOperador
    {
        private Telerik.Reporting.DetailSection detailSection1;
        private Telerik.Reporting.PageHeaderSection pageHeader;
        private Telerik.Reporting.PageFooterSection pageFooter;
        private Telerik.Reporting.ObjectDataSource ReportDS;
        private Telerik.Reporting.TextBox TextBoxCompanyName;
        private Telerik.Reporting.TextBox TextBoxHeader;
        private Telerik.Reporting.PictureBox PictureBox1;
        private Telerik.Reporting.TextBox UserNameTextBox;
        private Telerik.Reporting.TextBox TextBoxPageCount;
        public Telerik.Reporting.TextBox textBox28;
        private Telerik.Reporting.Crosstab crosstabVResumoVendas_DevolucaoPorOperador;
        private Telerik.Reporting.TextBox textBox106;
        private Telerik.Reporting.TextBox textBox109;
        private Telerik.Reporting.TextBox textBox1;
        private Telerik.Reporting.TextBox textBox8;
        private Telerik.Reporting.TextBox textBox4;
        private Telerik.Reporting.TextBox textBox2;
        private Telerik.Reporting.TextBox textBox10;
        private Telerik.Reporting.TextBox textBox19;
        private Telerik.Reporting.TextBox textBox34;
        private Telerik.Reporting.TextBox textBox43;
        private Telerik.Reporting.TextBox textBox44;
        private Telerik.Reporting.TextBox textBox20;
        private Telerik.Reporting.TextBox textBox23;
        private Telerik.Reporting.TextBox textBox24;
        private Telerik.Reporting.TextBox textBox29;
        private Telerik.Reporting.TextBox textBox35;
        private Telerik.Reporting.TextBox textBox36;
        private Telerik.Reporting.TextBox textBox15;
        private Telerik.Reporting.TextBox textBox21;
        private Telerik.Reporting.TextBox textBox22;
        private Telerik.Reporting.TextBox textBox27;
        private Telerik.Reporting.TextBox textBox30;
        private Telerik.Reporting.TextBox textBox33;
        private Telerik.Reporting.TextBox textBox9;
        private Telerik.Reporting.TextBox textBox48;
        private Telerik.Reporting.TextBox textBox13;
        private Telerik.Reporting.ObjectDataSource objectDataSource1;
        private Telerik.Reporting.TextBox textBox39;
        private Telerik.Reporting.TextBox textBox54;
        private Telerik.Reporting.TextBox textBox32;
        private Telerik.Reporting.TextBox textBox46;
        private Telerik.Reporting.TextBox textBox12;
        private Telerik.Reporting.TextBox textBox5;
        private Telerik.Reporting.TextBox textBox11;
        private Telerik.Reporting.TextBox textBox41;
        private Telerik.Reporting.TextBox textBox18;
        private Telerik.Reporting.TextBox textBox17;
        private Telerik.Reporting.TextBox textBox31;
        private Telerik.Reporting.TextBox textBox37;
        private Telerik.Reporting.TextBox textBox16;
        private Telerik.Reporting.TextBox textBox40;
        private Telerik.Reporting.TextBox textBox42;
        private Telerik.Reporting.TextBox textBox6;
        private Telerik.Reporting.TextBox textBox69;
        private Telerik.Reporting.TextBox textBox3;
        private Telerik.Reporting.TextBox textBox38;
        private Telerik.Reporting.TextBox TextBoxDateTime;
        private Telerik.Reporting.TextBox textBox26;

        private void InitializeComponent()
        {
            TableGroup tableGroup1 = new TableGroup();
            TableGroup tableGroup2 = new TableGroup();
            TableGroup tableGroup3 = new TableGroup();
            TableGroup tableGroup4 = new TableGroup();
            TableGroup tableGroup5 = new TableGroup();
            TableGroup tableGroup6 = new TableGroup();
            TableGroup tableGroup7 = new TableGroup();
            TableGroup tableGroup8 = new TableGroup();
            TableGroup tableGroup9 = new TableGroup();
            TableGroup tableGroup10 = new TableGroup();
            TableGroup tableGroup11 = new TableGroup();
            TableGroup tableGroup12 = new TableGroup();
            TableGroup tableGroup13 = new TableGroup();
            TableGroup tableGroup14 = new TableGroup();
            TableGroup tableGroup15 = new TableGroup();
            TableGroup tableGroup16 = new TableGroup();
            TableGroup tableGroup17 = new TableGroup();
            TableGroup tableGroup18 = new TableGroup();
            TableGroup tableGroup19 = new TableGroup();
            TableGroup tableGroup20 = new TableGroup();
            TableGroup tableGroup21 = new TableGroup();
            TableGroup tableGroup22 = new TableGroup();
            TableGroup tableGroup23 = new TableGroup();
            TableGroup tableGroup24 = new TableGroup();
            TableGroup tableGroup25 = new TableGroup();
            TableGroup tableGroup26 = new TableGroup();
            TableGroup tableGroup27 = new TableGroup();
            TableGroup tableGroup28 = new TableGroup();
            TableGroup tableGroup29 = new TableGroup();
            TableGroup tableGroup30 = new TableGroup();
            TableGroup tableGroup31 = new TableGroup();
            TableGroup tableGroup32 = new TableGroup();
            TableGroup tableGroup33 = new TableGroup();
            TableGroup tableGroup34 = new TableGroup();
            TableGroup tableGroup35 = new TableGroup();
            TableGroup tableGroup36 = new TableGroup();
            TableGroup tableGroup37 = new TableGroup();
            TableGroup tableGroup38 = new TableGroup();
            TableGroup tableGroup39 = new TableGroup();
            TableGroup tableGroup40 = new TableGroup();
            TableGroup tableGroup41 = new TableGroup();
            TableGroup tableGroup42 = new TableGroup();
            TableGroup tableGroup43 = new TableGroup();
            TableGroup tableGroup44 = new TableGroup();
            TableGroup tableGroup45 = new TableGroup();
            TableGroup tableGroup46 = new TableGroup();
            TableGroup tableGroup47 = new TableGroup();
            TableGroup tableGroup48 = new TableGroup();
            TableGroup tableGroup49 = new TableGroup();
            ReportParameter reportParameter1 = new ReportParameter();
            ReportParameter reportParameter2 = new ReportParameter();
            ReportParameter reportParameter3 = new ReportParameter();
            ReportParameter reportParameter4 = new ReportParameter();
            ReportParameter reportParameter5 = new ReportParameter();
            ReportParameter reportParameter6 = new ReportParameter();
            ReportParameter reportParameter7 = new ReportParameter();
            ReportParameter reportParameter8 = new ReportParameter();
            ReportParameter reportParameter9 = new ReportParameter();
            ReportParameter reportParameter10 = new ReportParameter();
            ReportParameter reportParameter11 = new ReportParameter();
            ReportParameter reportParameter12 = new ReportParameter();
            ReportParameter reportParameter13 = new ReportParameter();
            ReportParameter reportParameter14 = new ReportParameter();
            ReportParameter reportParameter15 = new ReportParameter();
            ReportParameter reportParameter16 = new ReportParameter();
            this.textBox54 = new Telerik.Reporting.TextBox();
            this.textBox39 = new Telerik.Reporting.TextBox();
            this.textBox12 = new Telerik.Reporting.TextBox();
            this.textBox46 = new Telerik.Reporting.TextBox();
            this.textBox32 = new Telerik.Reporting.TextBox();
            this.textBox18 = new Telerik.Reporting.TextBox();
            this.textBox41 = new Telerik.Reporting.TextBox();
            this.textBox11 = new Telerik.Reporting.TextBox();
            this.textBox5 = new Telerik.Reporting.TextBox();
            this.textBox16 = new Telerik.Reporting.TextBox();
            this.textBox37 = new Telerik.Reporting.TextBox();
            this.textBox31 = new Telerik.Reporting.TextBox();
            this.textBox17 = new Telerik.Reporting.TextBox();
            this.textBox6 = new Telerik.Reporting.TextBox();
            this.textBox42 = new Telerik.Reporting.TextBox();
            this.textBox40 = new Telerik.Reporting.TextBox();
            this.textBox3 = new Telerik.Reporting.TextBox();
            this.textBox69 = new Telerik.Reporting.TextBox();
            this.textBox38 = new Telerik.Reporting.TextBox();
            this.detailSection1 = new Telerik.Reporting.DetailSection();
            this.crosstabVResumoVendas_DevolucaoPorOperador = new Telerik.Reporting.Crosstab();
            this.textBox106 = new Telerik.Reporting.TextBox();
            this.textBox109 = new Telerik.Reporting.TextBox();
            this.textBox1 = new Telerik.Reporting.TextBox();
            this.textBox8 = new Telerik.Reporting.TextBox();
            this.textBox4 = new Telerik.Reporting.TextBox();
            this.textBox2 = new Telerik.Reporting.TextBox();
            this.textBox10 = new Telerik.Reporting.TextBox();
            this.textBox19 = new Telerik.Reporting.TextBox();
            this.textBox34 = new Telerik.Reporting.TextBox();
            this.textBox43 = new Telerik.Reporting.TextBox();
            this.textBox44 = new Telerik.Reporting.TextBox();
            this.textBox20 = new Telerik.Reporting.TextBox();
            this.textBox23 = new Telerik.Reporting.TextBox();
            this.textBox24 = new Telerik.Reporting.TextBox();
            this.textBox29 = new Telerik.Reporting.TextBox();
            this.textBox35 = new Telerik.Reporting.TextBox();
            this.textBox36 = new Telerik.Reporting.TextBox();
            this.textBox15 = new Telerik.Reporting.TextBox();
            this.textBox21 = new Telerik.Reporting.TextBox();
            this.textBox22 = new Telerik.Reporting.TextBox();
            this.textBox27 = new Telerik.Reporting.TextBox();
            this.textBox30 = new Telerik.Reporting.TextBox();
            this.textBox33 = new Telerik.Reporting.TextBox();
            this.textBox9 = new Telerik.Reporting.TextBox();
            this.textBox48 = new Telerik.Reporting.TextBox();
            this.textBox13 = new Telerik.Reporting.TextBox();
            this.objectDataSource1 = new Telerik.Reporting.ObjectDataSource();
            this.TextBoxDateTime = new Telerik.Reporting.TextBox();
            this.textBox26 = new Telerik.Reporting.TextBox();
            this.ReportDS = new Telerik.Reporting.ObjectDataSource();
            this.pageHeader = new Telerik.Reporting.PageHeaderSection();
            this.TextBoxCompanyName = new Telerik.Reporting.TextBox();
            this.TextBoxHeader = new Telerik.Reporting.TextBox();
            this.PictureBox1 = new Telerik.Reporting.PictureBox();
            this.UserNameTextBox = new Telerik.Reporting.TextBox();
            this.pageFooter = new Telerik.Reporting.PageFooterSection();
            this.TextBoxPageCount = new Telerik.Reporting.TextBox();
            this.textBox28 = new Telerik.Reporting.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // textBox54
            // 
            this.textBox54.Name = "textBox54";
            this.textBox54.Size = new SizeU(Unit.Cm(5.812291145324707D), Unit.Cm(0.3999999165534973D));
            this.textBox54.Style.BorderStyle.Default = BorderType.Solid;
            this.textBox54.Style.BorderStyle.Left = BorderType.None;
            this.textBox54.Style.BorderStyle.Right = BorderType.None;
            this.textBox54.Style.BorderStyle.Top = BorderType.None;
            this.textBox54.Style.BorderWidth.Default = Unit.Pixel(1D);
            this.textBox54.Style.BorderWidth.Left = Unit.Pixel(0D);
            this.textBox54.Style.BorderWidth.Right = Unit.Pixel(0D);
            this.textBox54.Style.BorderWidth.Top = Unit.Pixel(0D);
            this.textBox54.Style.Font.Bold = false;
            this.textBox54.Style.Font.Name = "Calibri";
            this.textBox54.Style.Font.Size = Unit.Point(8D);
            this.textBox54.Style.Padding.Left = Unit.Cm(0D);
            this.textBox54.StyleName = "Normal.SubTotal";
            this.textBox54.Value = "=Fields.DescLoja";
            // 
            // textBox39
            // 
            this.textBox39.Name = "textBox39";
            this.textBox39.Size = new SizeU(Unit.Cm(0.7253531217575073D), Unit.Cm(0.4000000059604645D));
            this.textBox39.Style.BorderStyle.Default = BorderType.Solid;
            this.textBox39.Style.BorderStyle.Left = BorderType.None;
            this.textBox39.Style.BorderStyle.Right = BorderType.None;
            this.textBox39.Style.BorderStyle.Top = BorderType.None;
            this.textBox39.Style.BorderWidth.Default = Unit.Pixel(1D);
            this.textBox39.Style.BorderWidth.Left = Unit.Pixel(0D);
            this.textBox39.Style.BorderWidth.Right = Unit.Pixel(0D);
            this.textBox39.Style.BorderWidth.Top = Unit.Pixel(0D);
            this.textBox39.Style.Font.Bold = true;
            this.textBox39.Style.Font.Name = "Calibri";
            this.textBox39.Style.Font.Size = Unit.Point(8D);
            this.textBox39.Style.Padding.Left = Unit.Cm(0D);
            this.textBox39.Style.TextAlign = HorizontalAlign.Left;
            this.textBox39.StyleName = "Normal.SubTotal";
            this.textBox39.Value = "LOJA:";
            // 
            // textBox12
            // 
            this.textBox12.Format = "{0:d}";
            this.textBox12.Name = "textBox12";
            this.textBox12.Size = new SizeU(Unit.Cm(4.9499993324279785D), Unit.Cm(0.3999999165534973D));
            this.textBox12.Style.BorderStyle.Bottom = BorderType.None;
            this.textBox12.Style.BorderStyle.Default = BorderType.Solid;
            this.textBox12.Style.BorderStyle.Left = BorderType.None;
            this.textBox12.Style.BorderStyle.Right = BorderType.None;
            this.textBox12.Style.BorderStyle.Top = BorderType.None;
            this.textBox12.Style.BorderWidth.Bottom = Unit.Pixel(1D);
            this.textBox12.Style.BorderWidth.Default = Unit.Pixel(0D);
            this.textBox12.Style.BorderWidth.Left = Unit.Pixel(0D);
            this.textBox12.Style.BorderWidth.Right = Unit.Pixel(0D);
            this.textBox12.Style.BorderWidth.Top = Unit.Pixel(0D);
            this.textBox12.Style.Font.Name = "Calibri";
            this.textBox12.Style.Font.Size = Unit.Point(8D);
            this.textBox12.Style.Padding.Left = Unit.Cm(0D);
            this.textBox12.StyleName = "Normal.SubTotal";
            this.textBox12.Value = "=Fields.DataAtendimento";
            // 
            // textBox46
            // 
            this.textBox46.Name = "textBox46";
            this.textBox46.Size = new SizeU(Unit.Cm(0.8622915744781494D), Unit.Cm(0.3999999165534973D));
            this.textBox46.Style.BorderStyle.Bottom = BorderType.None;
            this.textBox46.Style.BorderStyle.Default = BorderType.Solid;
            this.textBox46.Style.BorderStyle.Left = BorderType.None;
            this.textBox46.Style.BorderStyle.Right = BorderType.None;
            this.textBox46.Style.BorderStyle.Top = BorderType.None;
            this.textBox46.Style.BorderWidth.Bottom = Unit.Pixel(1D);
            this.textBox46.Style.BorderWidth.Default = Unit.Pixel(0D);
            this.textBox46.Style.BorderWidth.Left = Unit.Pixel(0D);
            this.textBox46.Style.BorderWidth.Right = Unit.Pixel(0D);
            this.textBox46.Style.BorderWidth.Top = Unit.Pixel(0D);
            this.textBox46.Style.Font.Bold = true;
            this.textBox46.Style.Font.Name = "Calibri";
            this.textBox46.Style.Font.Size = Unit.Point(8D);
            this.textBox46.Style.Padding.Left = Unit.Cm(0D);
            this.textBox46.Style.TextAlign = HorizontalAlign.Left;
            this.textBox46.StyleName = "Normal.SubTotal";
            this.textBox46.Value = "DATA:";
            // 
            // textBox32
            // 
            this.textBox32.Name = "textBox32";
            this.textBox32.Size = new SizeU(Unit.Cm(0.7253533005714417D), Unit.Cm(0.4000000059604645D));
            this.textBox32.Style.BorderColor.Default = System.Drawing.Color.Transparent;
            this.textBox32.Style.BorderStyle.Default = BorderType.None;
            this.textBox32.Style.BorderWidth.Default = Unit.Pixel(0D);
            this.textBox32.Style.BorderWidth.Left = Unit.Pixel(0D);
            this.textBox32.Style.Font.Name = "Calibri";
            this.textBox32.Style.Font.Size = Unit.Point(8D);
            this.textBox32.Style.Padding.Left = Unit.Cm(0D);
            this.textBox32.Style.TextAlign = HorizontalAlign.Left;
            this.textBox32.StyleName = "Normal.SubTotal";
            // 
            // textBox18
            // 
            this.textBox18.Name = "textBox18";
            this.textBox18.Size = new SizeU(Unit.Cm(2.129999876022339D), Unit.Cm(0.44437506794929504D));
            this.textBox18.Style.BorderStyle.Bottom = BorderType.Solid;
            this.textBox18.Style.BorderStyle.Right = BorderType.Solid;
            this.textBox18.Style.BorderStyle.Top = BorderType.Solid;
            this.textBox18.Style.BorderWidth.Top = Unit.Point(1D);
            this.textBox18.Style.Font.Bold = true;
            this.textBox18.Style.Font.Name = "Calibri";
            this.textBox18.Style.Font.Size = Unit.Point(8D);
            this.textBox18.Style.Padding.Left = Unit.Cm(0D);
            this.textBox18.Style.TextAlign = HorizontalAlign.Left;
            this.textBox18.StyleName = "Normal.SubTotal";
            this.textBox18.Value = "SKU";
            // 
            // textBox41
            // 
            this.textBox41.Name = "textBox41";
            this.textBox41.Size = new SizeU(Unit.Cm(2.820000171661377D), Unit.Cm(0.44437503814697266D));
            this.textBox41.Style.BorderStyle.Bottom = BorderType.Solid;
            this.textBox41.Style.BorderStyle.Left = BorderType.Solid;
            this.textBox41.Style.BorderStyle.Right = BorderType.Solid;
            this.textBox41.Style.BorderStyle.Top = BorderType.Solid;
            this.textBox41.Style.BorderWidth.Top = Unit.Point(1D);
            this.textBox41.Style.Font.Bold = true;
            this.textBox41.Style.Font.Name = "Calibri";
            this.textBox41.Style.Font.Size = Unit.Point(8D);
            this.textBox41.Style.Padding.Left = Unit.Cm(0D);
            this.textBox41.Style.TextAlign = HorizontalAlign.Left;
            this.textBox41.StyleName = "Normal.SubTotal";
            this.textBox41.Value = "OPERADOR";
            // 
            // textBox11
            // 
            this.textBox11.Name = "textBox11";
            this.textBox11.Size = new SizeU(Unit.Cm(0.8622922301292419D), Unit.Cm(0.44437503814697266D));
            this.textBox11.Style.BorderColor.Default = System.Drawing.Color.Transparent;
            this.textBox11.Style.BorderWidth.Default = Unit.Point(0D);
            this.textBox11.Style.Color = System.Drawing.Color.Transparent;
            this.textBox11.StyleName = "";
            // 
            // textBox5
            // 
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new SizeU(Unit.Cm(0.7253530621528625D), Unit.Cm(0.44437503814697266D));
            this.textBox5.Style.BorderColor.Default = System.Drawing.Color.Transparent;
            this.textBox5.Style.BorderWidth.Default = Unit.Pixel(0D);
            this.textBox5.Style.Font.Bold = true;
            this.textBox5.Style.Font.Name = "Calibri";
            this.textBox5.Style.Font.Size = Unit.Point(8D);
            this.textBox5.StyleName = "Normal.SubTotal";
            // 
            // textBox16
            // 
            this.textBox16.Name = "textBox16";
            this.textBox16.Size = new SizeU(Unit.Cm(2.129999876022339D), Unit.Cm(0.3999999463558197D));
            this.textBox16.Style.BorderStyle.Bottom = BorderType.Solid;
            this.textBox16.Style.BorderStyle.Right = BorderType.Solid;
            this.textBox16.Style.Font.Name = "Calibri";
            this.textBox16.Style.Font.Size = Unit.Point(8D);
            this.textBox16.Style.Padding.Left = Unit.Cm(0D);
            this.textBox16.Style.TextAlign = HorizontalAlign.Left;
            this.textBox16.StyleName = "Normal.SubTotal";
            this.textBox16.Value = "=Fields.CodSku";
            // 
            // textBox37
            // 
            this.textBox37.Name = "textBox37";
            this.textBox37.Size = new SizeU(Unit.Cm(2.820000171661377D), Unit.Cm(0.3999999165534973D));
            this.textBox37.Style.BorderStyle.Bottom = BorderType.Solid;
            this.textBox37.Style.BorderStyle.Left = BorderType.Solid;
            this.textBox37.Style.BorderStyle.Right = BorderType.Solid;
            this.textBox37.Style.Font.Name = "Calibri";
            this.textBox37.Style.Font.Size = Unit.Point(8D);
            this.textBox37.Style.Padding.Left = Unit.Cm(0D);
            this.textBox37.Style.TextAlign = HorizontalAlign.Left;
            this.textBox37.StyleName = "Normal.SubTotal";
            this.textBox37.Value = "= Fields.NomeOperador";
            // 
            // textBox31
            // 
            this.textBox31.Name = "textBox31";
            this.textBox31.Size = new SizeU(Unit.Cm(0.8622916340827942D), Unit.Cm(0.4000000059604645D));
            this.textBox31.Style.BorderColor.Default = System.Drawing.Color.Transparent;
            this.textBox31.Style.BorderStyle.Default = BorderType.None;
            this.textBox31.Style.BorderWidth.Default = Unit.Point(0D);
            this.textBox31.StyleName = "";
            // 
            // textBox17
            // 
            this.textBox17.Name = "textBox17";
            this.textBox17.Size = new SizeU(Unit.Cm(0.7253533005714417D), Unit.Cm(0.4000000059604645D));
            this.textBox17.Style.BorderColor.Default = System.Drawing.Color.Transparent;
            this.textBox17.Style.BorderStyle.Default = BorderType.None;
            this.textBox17.Style.BorderWidth.Default = Unit.Pixel(0D);
            this.textBox17.Style.BorderWidth.Left = Unit.Pixel(0D);
            this.textBox17.Style.Font.Name = "Calibri";
            this.textBox17.Style.Font.Size = Unit.Point(8D);
            this.textBox17.Style.Padding.Left = Unit.Cm(0D);
            this.textBox17.Style.TextAlign = HorizontalAlign.Left;
            this.textBox17.StyleName = "Normal.SubTotal";
            // 
            // textBox6
            // 
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new SizeU(Unit.Cm(4.9499993324279785D), Unit.Cm(0.4000000059604645D));
            this.textBox6.Style.BorderStyle.Default = BorderType.Solid;
            this.textBox6.Style.BorderStyle.Left = BorderType.None;
            this.textBox6.Style.BorderStyle.Right = BorderType.None;
            this.textBox6.Style.BorderStyle.Top = BorderType.None;
            this.textBox6.Style.BorderWidth.Bottom = Unit.Pixel(1D);
            this.textBox6.Style.BorderWidth.Default = Unit.Pixel(0D);
            this.textBox6.Style.Font.Bold = true;
            this.textBox6.Style.Font.Name = "Calibri";
            this.textBox6.Style.Font.Size = Unit.Point(8D);
            this.textBox6.Style.TextAlign = HorizontalAlign.Left;
            this.textBox6.StyleName = "Normal.GrandTotal";
            // 
            // textBox42
            // 
            this.textBox42.Name = "textBox42";
            this.textBox42.Size = new SizeU(Unit.Cm(0.8622917532920837D), Unit.Cm(0.4000000059604645D));
            this.textBox42.Style.BorderColor.Default = System.Drawing.Color.Transparent;
            this.textBox42.Style.BorderWidth.Default = Unit.Point(0D);
            this.textBox42.StyleName = "";
            this.textBox42.Value = "";
            // 
            // textBox40
            // 
            this.textBox40.Name = "textBox40";
            this.textBox40.Size = new SizeU(Unit.Cm(0.7253533005714417D), Unit.Cm(0.4000000059604645D));
            this.textBox40.Style.BorderColor.Default = System.Drawing.Color.Transparent;
            this.textBox40.Style.BorderWidth.Default = Unit.Pixel(0D);
            this.textBox40.Style.Font.Name = "Calibri";
            this.textBox40.Style.Font.Size = Unit.Point(8D);
            this.textBox40.StyleName = "Normal.SubTotal";
            this.textBox40.Value = "";
            // 
            // textBox3
            // 
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new SizeU(Unit.Cm(5.812291145324707D), Unit.Cm(0.3999999165534973D));
            this.textBox3.Style.BorderStyle.Default = BorderType.Solid;
            this.textBox3.Style.BorderStyle.Left = BorderType.None;
            this.textBox3.Style.BorderStyle.Right = BorderType.None;
            this.textBox3.Style.BorderStyle.Top = BorderType.None;
            this.textBox3.Style.BorderWidth.Bottom = Unit.Pixel(1D);
            this.textBox3.Style.BorderWidth.Default = Unit.Pixel(0D);
            this.textBox3.Style.Font.Bold = true;
            this.textBox3.Style.Font.Name = "Calibri";
            this.textBox3.Style.Font.Size = Unit.Point(8D);
            this.textBox3.Style.TextAlign = HorizontalAlign.Left;
            this.textBox3.StyleName = "Normal.GrandTotal";
            // 
            // textBox69
            // 
            this.textBox69.Name = "textBox69";
            this.textBox69.Size = new SizeU(Unit.Cm(0.7253531217575073D), Unit.Cm(0.40000003576278687D));
            this.textBox69.Style.BorderColor.Default = System.Drawing.Color.Transparent;
            this.textBox69.Style.BorderWidth.Default = Unit.Pixel(0D);
            this.textBox69.Style.Font.Name = "Calibri";
            this.textBox69.Style.Font.Size = Unit.Point(8D);
            this.textBox69.StyleName = "Normal.SubTotal";
            this.textBox69.Value = "";
            // 
            // textBox38
            // 
            this.textBox38.Name = "textBox38";
            this.textBox38.Size = new SizeU(Unit.Cm(6.537643909454346D), Unit.Cm(0.3999999165534973D));
            this.textBox38.Style.BorderStyle.Default = BorderType.Solid;
            this.textBox38.Style.BorderStyle.Left = BorderType.None;
            this.textBox38.Style.BorderStyle.Right = BorderType.None;
            this.textBox38.Style.BorderStyle.Top = BorderType.None;
            this.textBox38.Style.BorderWidth.Bottom = Unit.Pixel(2D);
            this.textBox38.Style.BorderWidth.Default = Unit.Pixel(0D);
            this.textBox38.Style.Font.Bold = true;
            this.textBox38.Style.Font.Name = "Calibri";
            this.textBox38.Style.Font.Size = Unit.Point(8D);
            this.textBox38.Style.TextAlign = HorizontalAlign.Left;
            this.textBox38.StyleName = "Normal.GrandTotal";
            this.textBox38.Value = "TOTAL LOJA:";
            // 
            // detailSection1
            // 
            this.detailSection1.Height = Unit.Cm(3.799999713897705D);
            this.detailSection1.Items.AddRange(new ReportItemBase[] {
            this.crosstabVResumoVendas_DevolucaoPorOperador,
            this.TextBoxDateTime,
            this.textBox26});
            this.detailSection1.Name = "detailSection1";
            // 
            // crosstabVResumoVendas_DevolucaoPorOperador
            // 
            this.crosstabVResumoVendas_DevolucaoPorOperador.Body.Columns.Add(new TableBodyColumn(Unit.Cm(11.969996452331543D)));
            this.crosstabVResumoVendas_DevolucaoPorOperador.Body.Columns.Add(new TableBodyColumn(Unit.Cm(2.230001926422119D)));
            this.crosstabVResumoVendas_DevolucaoPorOperador.Body.Columns.Add(new TableBodyColumn(Unit.Cm(2.0000061988830566D)));
            this.crosstabVResumoVendas_DevolucaoPorOperador.Body.Columns.Add(new TableBodyColumn(Unit.Cm(1D)));
            this.crosstabVResumoVendas_DevolucaoPorOperador.Body.Columns.Add(new TableBodyColumn(Unit.Cm(2.0000061988830566D)));
            this.crosstabVResumoVendas_DevolucaoPorOperador.Body.Columns.Add(new TableBodyColumn(Unit.Cm(2.0000061988830566D)));
            this.crosstabVResumoVendas_DevolucaoPorOperador.Body.Rows.Add(new TableBodyRow(Unit.Cm(0.3999999463558197D)));
            this.crosstabVResumoVendas_DevolucaoPorOperador.Body.Rows.Add(new TableBodyRow(Unit.Cm(0.3999999463558197D)));
            this.crosstabVResumoVendas_DevolucaoPorOperador.Body.Rows.Add(new TableBodyRow(Unit.Cm(0.44437500834465027D)));
            this.crosstabVResumoVendas_DevolucaoPorOperador.Body.Rows.Add(new TableBodyRow(Unit.Cm(0.3999999463558197D)));
            this.crosstabVResumoVendas_DevolucaoPorOperador.Body.Rows.Add(new TableBodyRow(Unit.Cm(0.3999999761581421D)));
            this.crosstabVResumoVendas_DevolucaoPorOperador.Body.Rows.Add(new TableBodyRow(Unit.Cm(0.3999999463558197D)));
            this.crosstabVResumoVendas_DevolucaoPorOperador.Body.Rows.Add(new TableBodyRow(Unit.Cm(0.3999999463558197D)));
            this.crosstabVResumoVendas_DevolucaoPorOperador.Body.SetCellContent(3, 3, this.textBox106);
            this.crosstabVResumoVendas_DevolucaoPorOperador.Body.SetCellContent(3, 5, this.textBox109);
            this.crosstabVResumoVendas_DevolucaoPorOperador.Body.SetCellContent(3, 1, this.textBox1);
            this.crosstabVResumoVendas_DevolucaoPorOperador.Body.SetCellContent(3, 0, this.textBox8);
            this.crosstabVResumoVendas_DevolucaoPorOperador.Body.SetCellContent(3, 4, this.textBox4);
            this.crosstabVResumoVendas_DevolucaoPorOperador.Body.SetCellContent(3, 2, this.textBox2);
            this.crosstabVResumoVendas_DevolucaoPorOperador.Body.SetCellContent(0, 0, this.textBox10, 1, 6);
            this.crosstabVResumoVendas_DevolucaoPorOperador.Body.SetCellContent(1, 0, this.textBox19, 1, 6);
            this.crosstabVResumoVendas_DevolucaoPorOperador.Body.SetCellContent(6, 3, this.textBox34);
            this.crosstabVResumoVendas_DevolucaoPorOperador.Body.SetCellContent(6, 4, this.textBox43);
            this.crosstabVResumoVendas_DevolucaoPorOperador.Body.SetCellContent(6, 5, this.textBox44);
            this.crosstabVResumoVendas_DevolucaoPorOperador.Body.SetCellContent(2, 0, this.textBox20);
            this.crosstabVResumoVendas_DevolucaoPorOperador.Body.SetCellContent(2, 1, this.textBox23);
            this.crosstabVResumoVendas_DevolucaoPorOperador.Body.SetCellContent(2, 2, this.textBox24);
            this.crosstabVResumoVendas_DevolucaoPorOperador.Body.SetCellContent(2, 3, this.textBox29);
            this.crosstabVResumoVendas_DevolucaoPorOperador.Body.SetCellContent(2, 4, this.textBox35);
            this.crosstabVResumoVendas_DevolucaoPorOperador.Body.SetCellContent(2, 5, this.textBox36);
            this.crosstabVResumoVendas_DevolucaoPorOperador.Body.SetCellContent(5, 3, this.textBox15);
            this.crosstabVResumoVendas_DevolucaoPorOperador.Body.SetCellContent(4, 3, this.textBox21);
            this.crosstabVResumoVendas_DevolucaoPorOperador.Body.SetCellContent(5, 4, this.textBox22);
            this.crosstabVResumoVendas_DevolucaoPorOperador.Body.SetCellContent(4, 4, this.textBox27);
            this.crosstabVResumoVendas_DevolucaoPorOperador.Body.SetCellContent(5, 5, this.textBox30);
            this.crosstabVResumoVendas_DevolucaoPorOperador.Body.SetCellContent(4, 5, this.textBox33);
            this.crosstabVResumoVendas_DevolucaoPorOperador.Body.SetCellContent(4, 0, this.textBox9, 1, 3);
            this.crosstabVResumoVendas_DevolucaoPorOperador.Body.SetCellContent(6, 0, this.textBox48, 1, 3);
            this.crosstabVResumoVendas_DevolucaoPorOperador.Body.SetCellContent(5, 0, this.textBox13, 1, 3);
            tableGroup1.Name = "group16";
            tableGroup3.Name = "group20";
            this.crosstabVResumoVendas_DevolucaoPorOperador.ColumnGroups.Add(tableGroup1);
            this.crosstabVResumoVendas_DevolucaoPorOperador.ColumnGroups.Add(tableGroup2);
            this.crosstabVResumoVendas_DevolucaoPorOperador.ColumnGroups.Add(tableGroup3);
            this.crosstabVResumoVendas_DevolucaoPorOperador.ColumnGroups.Add(tableGroup4);
            this.crosstabVResumoVendas_DevolucaoPorOperador.ColumnGroups.Add(tableGroup5);
            this.crosstabVResumoVendas_DevolucaoPorOperador.ColumnGroups.Add(tableGroup6);
            this.crosstabVResumoVendas_DevolucaoPorOperador.DataSource = this.objectDataSource1;
            this.crosstabVResumoVendas_DevolucaoPorOperador.Items.AddRange(new ReportItemBase[] {
            this.textBox106,
            this.textBox109,
            this.textBox1,
            this.textBox8,
            this.textBox4,
            this.textBox2,
            this.textBox10,
            this.textBox19,
            this.textBox34,
            this.textBox43,
            this.textBox44,
            this.textBox20,
            this.textBox23,
            this.textBox24,
            this.textBox29,
            this.textBox35,
            this.textBox36,
            this.textBox15,
            this.textBox21,
            this.textBox22,
            this.textBox27,
            this.textBox30,
            this.textBox33,
            this.textBox9,
            this.textBox48,
            this.textBox13,
            this.textBox39,
            this.textBox54,
            this.textBox32,
            this.textBox46,
            this.textBox12,
            this.textBox5,
            this.textBox11,
            this.textBox41,
            this.textBox18,
            this.textBox17,
            this.textBox31,
            this.textBox37,
            this.textBox16,
            this.textBox40,
            this.textBox42,
            this.textBox6,
            this.textBox69,
            this.textBox3,
            this.textBox38});
            this.crosstabVResumoVendas_DevolucaoPorOperador.Location = new PointU(Unit.Cm(0.09999994933605194D), Unit.Cm(0.5999999046325684D));
            this.crosstabVResumoVendas_DevolucaoPorOperador.Name = "crosstabVResumoVendas_DevolucaoPorOperador";
            tableGroup12.Name = "group31";
            tableGroup11.ChildGroups.Add(tableGroup12);
            tableGroup11.Name = "group30";
            tableGroup11.ReportItem = this.textBox54;
            tableGroup10.ChildGroups.Add(tableGroup11);
            tableGroup10.Name = "group29";
            tableGroup10.ReportItem = this.textBox39;
            tableGroup9.ChildGroups.Add(tableGroup10);
            tableGroup9.Name = "group27";
            tableGroup8.ChildGroups.Add(tableGroup9);
            tableGroup8.Name = "group21";
            tableGroup18.Name = "group12";
            tableGroup17.ChildGroups.Add(tableGroup18);
            tableGroup17.Name = "group37";
            tableGroup17.ReportItem = this.textBox12;
            tableGroup16.ChildGroups.Add(tableGroup17);
            tableGroup16.Name = "group28";
            tableGroup16.ReportItem = this.textBox46;
            tableGroup15.ChildGroups.Add(tableGroup16);
            tableGroup15.ReportItem = this.textBox32;
            tableGroup25.Name = "group9";
            tableGroup24.ChildGroups.Add(tableGroup25);
            tableGroup24.Name = "group8";
            tableGroup24.ReportItem = this.textBox18;
            tableGroup23.ChildGroups.Add(tableGroup24);
            tableGroup23.Name = "group7";
            tableGroup23.ReportItem = this.textBox41;
            tableGroup22.ChildGroups.Add(tableGroup23);
            tableGroup22.Name = "group6";
            tableGroup22.ReportItem = this.textBox11;
            tableGroup21.ChildGroups.Add(tableGroup22);
            tableGroup21.Name = "group5";
            tableGroup21.ReportItem = this.textBox5;
            tableGroup20.ChildGroups.Add(tableGroup21);
            tableGroup20.Name = "group4";
            tableGroup19.ChildGroups.Add(tableGroup20);
            tableGroup19.Name = "group3";
            tableGroup33.Name = "group15";
            tableGroup32.ChildGroups.Add(tableGroup33);
            tableGroup32.Name = "group17";
            tableGroup32.ReportItem = this.textBox16;
            tableGroup31.ChildGroups.Add(tableGroup32);
            tableGroup31.Name = "group19";
            tableGroup31.ReportItem = this.textBox37;
            tableGroup30.ChildGroups.Add(tableGroup31);
            tableGroup30.Name = "group25";
            tableGroup30.ReportItem = this.textBox31;
            tableGroup29.ChildGroups.Add(tableGroup30);
            tableGroup29.ReportItem = this.textBox17;
            tableGroup28.ChildGroups.Add(tableGroup29);
            tableGroup28.Name = "DescPromocao1";
            tableGroup27.ChildGroups.Add(tableGroup28);
            tableGroup27.Groupings.Add(new Grouping("=Fields.DescSku"));
            tableGroup27.Name = "DescSku1";
            tableGroup27.Sortings.Add(new Sorting("=Fields.DescSku", SortDirection.Asc));
            tableGroup39.Name = "group38";
            tableGroup38.ChildGroups.Add(tableGroup39);
            tableGroup38.Name = "group26";
            tableGroup38.ReportItem = this.textBox6;
            tableGroup37.ChildGroups.Add(tableGroup38);
            tableGroup37.Name = "group24";
            tableGroup37.ReportItem = this.textBox42;
            tableGroup36.ChildGroups.Add(tableGroup37);
            tableGroup36.Name = "group23";
            tableGroup36.ReportItem = this.textBox40;
            tableGroup35.ChildGroups.Add(tableGroup36);
            tableGroup35.Name = "group22";
            tableGroup34.ChildGroups.Add(tableGroup35);
            tableGroup34.Name = "group18";
            tableGroup26.ChildGroups.Add(tableGroup27);
            tableGroup26.ChildGroups.Add(tableGroup34);
            tableGroup26.Groupings.Add(new Grouping("=Fields.NomeOperador"));
            tableGroup26.Name = "NomeOperador1";
            tableGroup26.Sortings.Add(new Sorting("=Fields.NomeOperador", SortDirection.Asc));
            tableGroup45.Name = "group61";
            tableGroup44.ChildGroups.Add(tableGroup45);
            tableGroup44.Name = "group58";
            tableGroup44.ReportItem = this.textBox3;
            tableGroup43.ChildGroups.Add(tableGroup44);
            tableGroup43.Name = "group57";
            tableGroup43.ReportItem = this.textBox69;
            tableGroup42.ChildGroups.Add(tableGroup43);
            tableGroup42.Name = "group56";
            tableGroup41.ChildGroups.Add(tableGroup42);
            tableGroup41.Name = "group55";
            tableGroup40.ChildGroups.Add(tableGroup41);
            tableGroup40.Name = "group54";
            tableGroup14.ChildGroups.Add(tableGroup15);
            tableGroup14.ChildGroups.Add(tableGroup19);
            tableGroup14.ChildGroups.Add(tableGroup26);
            tableGroup14.ChildGroups.Add(tableGroup40);
            tableGroup14.Groupings.Add(new Grouping("=Fields.DataAtendimento"));
            tableGroup14.Name = "DataAtendimento1";
            tableGroup14.Sortings.Add(new Sorting("=Fields.DataAtendimento", SortDirection.Asc));
            tableGroup13.ChildGroups.Add(tableGroup14);
            tableGroup13.Name = "codLoja";
            tableGroup49.Name = "group36";
            tableGroup48.ChildGroups.Add(tableGroup49);
            tableGroup48.Name = "group34";
            tableGroup48.ReportItem = this.textBox38;
            tableGroup47.ChildGroups.Add(tableGroup48);
            tableGroup47.Name = "group33";
            tableGroup46.ChildGroups.Add(tableGroup47);
            tableGroup46.Name = "group32";
            tableGroup7.ChildGroups.Add(tableGroup8);
            tableGroup7.ChildGroups.Add(tableGroup13);
            tableGroup7.ChildGroups.Add(tableGroup46);
            tableGroup7.Groupings.Add(new Grouping("=Fields.DescLoja"));
            tableGroup7.Name = "DescLoja1";
            tableGroup7.Sortings.Add(new Sorting("=Fields.DescLoja", SortDirection.Asc));
            this.crosstabVResumoVendas_DevolucaoPorOperador.RowGroups.Add(tableGroup7);
            this.crosstabVResumoVendas_DevolucaoPorOperador.Size = new SizeU(Unit.Cm(27.73766326904297D), Unit.Cm(2.844374656677246D));
            this.crosstabVResumoVendas_DevolucaoPorOperador.StyleName = "Normal.TableNormal";
            // 
            // textBox106
            // 
            this.textBox106.Format = "{0:N0}";
            this.textBox106.Name = "textBox106";
            this.textBox106.Size = new SizeU(Unit.Cm(1D), Unit.Cm(0.3999999463558197D));
            this.textBox106.Style.BorderStyle.Bottom = BorderType.Solid;
            this.textBox106.Style.BorderStyle.Left = BorderType.Solid;
            this.textBox106.Style.BorderStyle.Right = BorderType.Solid;
            this.textBox106.Style.BorderWidth.Right = Unit.Point(1D);
            this.textBox106.Style.Font.Name = "Calibri";
            this.textBox106.Style.Font.Size = Unit.Point(8D);
            this.textBox106.Style.TextAlign = HorizontalAlign.Right;
            this.textBox106.StyleName = "Normal.SubTotal";
            this.textBox106.Value = "=Sum(Fields.QtdeItens)";
            // 
            // textBox109
            // 
            this.textBox109.Format = "{0:C2}";
            this.textBox109.Name = "textBox109";
            this.textBox109.Size = new SizeU(Unit.Cm(2D), Unit.Cm(0.3999999165534973D));
            this.textBox109.Style.BorderStyle.Bottom = BorderType.Solid;
            this.textBox109.Style.BorderStyle.Right = BorderType.Solid;
            this.textBox109.Style.Font.Name = "Calibri";
            this.textBox109.Style.Font.Size = Unit.Point(8D);
            this.textBox109.Style.TextAlign = HorizontalAlign.Right;
            this.textBox109.StyleName = "Normal.SubTotal";
            this.textBox109.Value = "=Sum(Fields.ValorLiquido)";
            // 
            // textBox1
            // 
            this.textBox1.Format = "{0:N0}";
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new SizeU(Unit.Cm(2.2300000190734863D), Unit.Cm(0.3999999165534973D));
            this.textBox1.Style.BorderStyle.Bottom = BorderType.Solid;
            this.textBox1.Style.BorderStyle.Right = BorderType.Solid;
            this.textBox1.Style.Font.Name = "Calibri";
            this.textBox1.Style.Font.Size = Unit.Point(8D);
            this.textBox1.Style.TextAlign = HorizontalAlign.Left;
            this.textBox1.StyleName = "Normal.SubTotal";
            this.textBox1.Value = "=Fields.DescMotivoDevolucao";
            // 
            // textBox8
            // 
            this.textBox8.Name = "textBox8";
            this.textBox8.Size = new SizeU(Unit.Cm(11.970000267028809D), Unit.Cm(0.3999999463558197D));
            this.textBox8.Style.BorderStyle.Bottom = BorderType.Solid;
            this.textBox8.Style.BorderStyle.Right = BorderType.Solid;
            this.textBox8.Style.Font.Name = "Calibri";
            this.textBox8.Style.Font.Size = Unit.Point(8D);
            this.textBox8.Style.Padding.Left = Unit.Cm(0D);
            this.textBox8.StyleName = "Normal.SubTotal";
            this.textBox8.Value = "=Fields.DescSku";
            // 
            // textBox4
            // 
            this.textBox4.Format = "{0:C2}";
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new SizeU(Unit.Cm(2D), Unit.Cm(0.3999999165534973D));
            this.textBox4.Style.BorderStyle.Bottom = BorderType.Solid;
            this.textBox4.Style.BorderStyle.Left = BorderType.None;
            this.textBox4.Style.BorderStyle.Right = BorderType.Solid;
            this.textBox4.Style.BorderWidth.Left = Unit.Point(1D);
            this.textBox4.Style.Font.Name = "Calibri";
            this.textBox4.Style.Font.Size = Unit.Point(8D);
            this.textBox4.Style.LineWidth = Unit.Point(1D);
            this.textBox4.Style.TextAlign = HorizontalAlign.Right;
            this.textBox4.StyleName = "Normal.SubTotal";
            this.textBox4.Value = "=Sum(Fields.ValorBruto)";
            // 
            // textBox2
            // 
            this.textBox2.Format = "{0:C2}";
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new SizeU(Unit.Cm(2D), Unit.Cm(0.3999999165534973D));
            this.textBox2.Style.BorderStyle.Bottom = BorderType.Solid;
            this.textBox2.Style.BorderStyle.Default = BorderType.Solid;
            this.textBox2.Style.BorderStyle.Left = BorderType.None;
            this.textBox2.Style.BorderStyle.Right = BorderType.None;
            this.textBox2.Style.BorderStyle.Top = BorderType.None;
            this.textBox2.Style.BorderWidth.Bottom = Unit.Point(1D);
            this.textBox2.Style.BorderWidth.Default = Unit.Point(0D);
            this.textBox2.Style.BorderWidth.Left = Unit.Point(0D);
            this.textBox2.Style.BorderWidth.Right = Unit.Point(0D);
            this.textBox2.Style.BorderWidth.Top = Unit.Point(0D);
            this.textBox2.Style.Font.Name = "Calibri";
            this.textBox2.Style.Font.Size = Unit.Point(8D);
            this.textBox2.Style.TextAlign = HorizontalAlign.Right;
            this.textBox2.StyleName = "Normal.SubTotal";
            this.textBox2.Value = "=Avg(Fields.PrecoBruto)";
            // 
            // textBox10
            // 
            this.textBox10.Name = "textBox10";
            this.textBox10.Size = new SizeU(Unit.Cm(21.20001792907715D), Unit.Cm(0.3999999463558197D));
            this.textBox10.Style.BorderStyle.Default = BorderType.Solid;
            this.textBox10.Style.BorderStyle.Left = BorderType.None;
            this.textBox10.Style.BorderStyle.Right = BorderType.None;
            this.textBox10.Style.BorderStyle.Top = BorderType.None;
            this.textBox10.Style.BorderWidth.Default = Unit.Pixel(1D);
            this.textBox10.Style.BorderWidth.Left = Unit.Pixel(0D);
            this.textBox10.Style.BorderWidth.Right = Unit.Pixel(0D);
            this.textBox10.Style.BorderWidth.Top = Unit.Pixel(0D);
            this.textBox10.Style.Font.Bold = false;
            this.textBox10.Style.Font.Name = "Calibri";
            this.textBox10.Style.Font.Size = Unit.Point(8D);
            this.textBox10.Style.Padding.Left = Unit.Cm(0D);
            this.textBox10.StyleName = "Normal.SubTotal";
            this.textBox10.Value = "";
            // 
            // textBox19
            // 
            this.textBox19.Name = "textBox19";
            this.textBox19.Size = new SizeU(Unit.Cm(21.20001792907715D), Unit.Cm(0.3999999463558197D));
            this.textBox19.Style.BorderStyle.Bottom = BorderType.None;
            this.textBox19.Style.BorderStyle.Default = BorderType.Solid;
            this.textBox19.Style.BorderStyle.Left = BorderType.None;
            this.textBox19.Style.BorderStyle.Right = BorderType.None;
            this.textBox19.Style.BorderStyle.Top = BorderType.None;
            this.textBox19.Style.BorderWidth.Default = Unit.Pixel(1D);
            this.textBox19.Style.BorderWidth.Left = Unit.Pixel(0D);
            this.textBox19.Style.BorderWidth.Right = Unit.Pixel(0D);
            this.textBox19.Style.BorderWidth.Top = Unit.Pixel(0D);
            this.textBox19.Style.Font.Bold = false;
            this.textBox19.Style.Font.Name = "Calibri";
            this.textBox19.Style.Font.Size = Unit.Point(8D);
            this.textBox19.Style.Padding.Left = Unit.Cm(0D);
            this.textBox19.StyleName = "Normal.SubTotal";
            this.textBox19.Value = "";
            // 
            // textBox34
            // 
            this.textBox34.Format = "{0:N0}";
            this.textBox34.Name = "textBox34";
            this.textBox34.Size = new SizeU(Unit.Cm(1D), Unit.Cm(0.3999999463558197D));
            this.textBox34.Style.BorderStyle.Bottom = BorderType.Solid;
            this.textBox34.Style.BorderStyle.Left = BorderType.Solid;
            this.textBox34.Style.BorderStyle.Right = BorderType.Solid;
            this.textBox34.Style.BorderWidth.Bottom = Unit.Pixel(1D);
            this.textBox34.Style.BorderWidth.Left = Unit.Pixel(1D);
            this.textBox34.Style.BorderWidth.Right = Unit.Pixel(1D);
            this.textBox34.Style.Font.Bold = true;
            this.textBox34.Style.Font.Name = "Calibri";
            this.textBox34.Style.Font.Size = Unit.Point(8D);
            this.textBox34.Style.TextAlign = HorizontalAlign.Right;
            this.textBox34.StyleName = "Normal.SubTotal";
            this.textBox34.Value = "=Sum(Fields.QtdeItens)";
            // 
            // textBox43
            // 
            this.textBox43.Format = "{0:C2}";
            this.textBox43.Name = "textBox43";
            this.textBox43.Size = new SizeU(Unit.Cm(2.0000040531158447D), Unit.Cm(0.4000000059604645D));
            this.textBox43.Style.BorderStyle.Bottom = BorderType.Solid;
            this.textBox43.Style.BorderStyle.Right = BorderType.Solid;
            this.textBox43.Style.BorderWidth.Bottom = Unit.Pixel(1D);
            this.textBox43.Style.BorderWidth.Left = Unit.Pixel(1D);
            this.textBox43.Style.BorderWidth.Right = Unit.Pixel(1D);
            this.textBox43.Style.Font.Bold = true;
            this.textBox43.Style.Font.Name = "Calibri";
            this.textBox43.Style.Font.Size = Unit.Point(8D);
            this.textBox43.Style.TextAlign = HorizontalAlign.Right;
            this.textBox43.StyleName = "Normal.SubTotal";
            this.textBox43.Value = "=Sum(Fields.ValorBruto)";
            // 
            // textBox44
            // 
            this.textBox44.Format = "{0:C2}";
            this.textBox44.Name = "textBox44";
            this.textBox44.Size = new SizeU(Unit.Cm(2.0000040531158447D), Unit.Cm(0.4000000059604645D));
            this.textBox44.Style.BorderStyle.Bottom = BorderType.Solid;
            this.textBox44.Style.BorderStyle.Right = BorderType.Solid;
            this.textBox44.Style.BorderWidth.Bottom = Unit.Pixel(1D);
            this.textBox44.Style.BorderWidth.Left = Unit.Pixel(1D);
            this.textBox44.Style.BorderWidth.Right = Unit.Pixel(1D);
            this.textBox44.Style.Font.Bold = true;
            this.textBox44.Style.Font.Name = "Calibri";
            this.textBox44.Style.Font.Size = Unit.Point(8D);
            this.textBox44.Style.TextAlign = HorizontalAlign.Right;
            this.textBox44.StyleName = "Normal.SubTotal";
            this.textBox44.Value = "=Sum(Fields.ValorLiquido)";
            // 
            // textBox20
            // 
            this.textBox20.Name = "textBox20";
            this.textBox20.Size = new SizeU(Unit.Cm(11.970000267028809D), Unit.Cm(0.44437506794929504D));
            this.textBox20.Style.BorderStyle.Bottom = BorderType.Solid;
            this.textBox20.Style.BorderStyle.Right = BorderType.Solid;
            this.textBox20.Style.BorderStyle.Top = BorderType.Solid;
            this.textBox20.Style.BorderWidth.Top = Unit.Point(1D);
            this.textBox20.Style.Font.Bold = true;
            this.textBox20.Style.Font.Name = "Calibri";
            this.textBox20.Style.Font.Size = Unit.Point(8D);
            this.textBox20.Style.TextAlign = HorizontalAlign.Left;
            this.textBox20.StyleName = "Normal.GrandTotal";
            this.textBox20.Value = "DESCRIÇÃO DO PRODUTO";
            // 
            // textBox23
            // 
            this.textBox23.Name = "textBox23";
            this.textBox23.Size = new SizeU(Unit.Cm(2.2300000190734863D), Unit.Cm(0.44437503814697266D));
            this.textBox23.Style.BorderStyle.Bottom = BorderType.Solid;
            this.textBox23.Style.BorderStyle.Right = BorderType.Solid;
            this.textBox23.Style.BorderStyle.Top = BorderType.Solid;
            this.textBox23.Style.BorderWidth.Top = Unit.Point(1D);
            this.textBox23.Style.Font.Bold = true;
            this.textBox23.Style.Font.Name = "Calibri";
            this.textBox23.Style.Font.Size = Unit.Point(8D);
            this.textBox23.Style.TextAlign = HorizontalAlign.Left;
            this.textBox23.StyleName = "Normal.GrandTotal";
            this.textBox23.Value = "MOTIVO";
            // 
            // textBox24
            // 
            this.textBox24.Name = "textBox24";
            this.textBox24.Size = new SizeU(Unit.Cm(2.0000035762786865D), Unit.Cm(0.44437503814697266D));
            this.textBox24.Style.BorderStyle.Bottom = BorderType.Solid;
            this.textBox24.Style.BorderStyle.Default = BorderType.Solid;
            this.textBox24.Style.BorderStyle.Left = BorderType.None;
            this.textBox24.Style.BorderStyle.Right = BorderType.None;
            this.textBox24.Style.BorderStyle.Top = BorderType.Solid;
            this.textBox24.Style.BorderWidth.Bottom = Unit.Point(1D);
            this.textBox24.Style.BorderWidth.Default = Unit.Point(0D);
            this.textBox24.Style.BorderWidth.Top = Unit.Point(1D);
            this.textBox24.Style.Font.Bold = true;
            this.textBox24.Style.Font.Name = "Calibri";
            this.textBox24.Style.Font.Size = Unit.Point(8D);
            this.textBox24.Style.TextAlign = HorizontalAlign.Right;
            this.textBox24.StyleName = "Normal.GrandTotal";
            this.textBox24.Value = "PREÇO BRUTO";
            // 
            // textBox29
            // 
            this.textBox29.Name = "textBox29";
            this.textBox29.Size = new SizeU(Unit.Cm(1D), Unit.Cm(0.44437500834465027D));
            this.textBox29.Style.BorderStyle.Bottom = BorderType.Solid;
            this.textBox29.Style.BorderStyle.Left = BorderType.Solid;
            this.textBox29.Style.BorderStyle.Right = BorderType.Solid;
            this.textBox29.Style.BorderStyle.Top = BorderType.Solid;
            this.textBox29.Style.BorderWidth.Top = Unit.Point(1D);
            this.textBox29.Style.Font.Bold = true;
            this.textBox29.Style.Font.Name = "Calibri";
            this.textBox29.Style.Font.Size = Unit.Point(8D);
            this.textBox29.Style.TextAlign = HorizontalAlign.Right;
            this.textBox29.StyleName = "Normal.GrandTotal";
            this.textBox29.Value = "QTDE";
            // 
            // textBox35
            // 
            this.textBox35.Name = "textBox35";
            this.textBox35.Size = new SizeU(Unit.Cm(2.0000035762786865D), Unit.Cm(0.44437503814697266D));
            this.textBox35.Style.BorderStyle.Bottom = BorderType.Solid;
            this.textBox35.Style.BorderStyle.Right = BorderType.Solid;
            this.textBox35.Style.BorderStyle.Top = BorderType.Solid;
            this.textBox35.Style.BorderWidth.Top = Unit.Point(1D);
            this.textBox35.Style.Font.Bold = true;
            this.textBox35.Style.Font.Name = "Calibri";
            this.textBox35.Style.Font.Size = Unit.Point(8D);
            this.textBox35.Style.TextAlign = HorizontalAlign.Right;
            this.textBox35.StyleName = "Normal.GrandTotal";
            this.textBox35.Value = "VALOR BRUTO";
            // 
            // textBox36
            // 
            this.textBox36.Name = "textBox36";
            this.textBox36.Size = new SizeU(Unit.Cm(2.0000035762786865D), Unit.Cm(0.44437503814697266D));
            this.textBox36.Style.BorderStyle.Bottom = BorderType.Solid;
            this.textBox36.Style.BorderStyle.Right = BorderType.Solid;
            this.textBox36.Style.BorderStyle.Top = BorderType.Solid;
            this.textBox36.Style.BorderWidth.Top = Unit.Point(1D);
            this.textBox36.Style.Font.Bold = true;
            this.textBox36.Style.Font.Name = "Calibri";
            this.textBox36.Style.Font.Size = Unit.Point(8D);
            this.textBox36.Style.TextAlign = HorizontalAlign.Right;
            this.textBox36.StyleName = "Normal.GrandTotal";
            this.textBox36.Value = "VALOR LÍQUIDO";
            // 
            // textBox15
            // 
            this.textBox15.Format = "{0:N0}";
            this.textBox15.Name = "textBox15";
            this.textBox15.Size = new SizeU(Unit.Cm(1D), Unit.Cm(0.3999999463558197D));
            this.textBox15.Style.BorderStyle.Bottom = BorderType.Solid;
            this.textBox15.Style.BorderStyle.Left = BorderType.Solid;
            this.textBox15.Style.BorderStyle.Right = BorderType.Solid;
            this.textBox15.Style.BorderWidth.Bottom = Unit.Pixel(1D);
            this.textBox15.Style.BorderWidth.Left = Unit.Pixel(1D);
            this.textBox15.Style.BorderWidth.Right = Unit.Pixel(1D);
            this.textBox15.Style.Font.Bold = true;
            this.textBox15.Style.Font.Name = "Calibri";
            this.textBox15.Style.Font.Size = Unit.Point(8D);
            this.textBox15.Style.TextAlign = HorizontalAlign.Right;
            this.textBox15.StyleName = "Normal.SubTotal";
            this.textBox15.Value = "=Sum(Fields.QtdeItens)";
            // 
            // textBox21
            // 
            this.textBox21.Format = "{0:N0}";
            this.textBox21.Name = "textBox21";
            this.textBox21.Size = new SizeU(Unit.Cm(1D), Unit.Cm(0.3999999761581421D));
            this.textBox21.Style.BorderStyle.Bottom = BorderType.Solid;
            this.textBox21.Style.BorderStyle.Left = BorderType.Solid;
            this.textBox21.Style.BorderStyle.Right = BorderType.Solid;
            this.textBox21.Style.BorderWidth.Bottom = Unit.Pixel(1D);
            this.textBox21.Style.BorderWidth.Left = Unit.Pixel(1D);
            this.textBox21.Style.BorderWidth.Right = Unit.Pixel(1D);
            this.textBox21.Style.Font.Bold = true;
            this.textBox21.Style.Font.Name = "Calibri";
            this.textBox21.Style.Font.Size = Unit.Point(8D);
            this.textBox21.Style.TextAlign = HorizontalAlign.Right;
            this.textBox21.StyleName = "Normal.SubTotal";
            this.textBox21.Value = "=Sum(Fields.QtdeItens)";
            // 
            // textBox22
            // 
            this.textBox22.Format = "{0:C2}";
            this.textBox22.Name = "textBox22";
            this.textBox22.Size = new SizeU(Unit.Cm(2.0000040531158447D), Unit.Cm(0.4000000059604645D));
            this.textBox22.Style.BorderStyle.Bottom = BorderType.Solid;
            this.textBox22.Style.BorderStyle.Right = BorderType.Solid;
            this.textBox22.Style.BorderWidth.Bottom = Unit.Pixel(1D);
            this.textBox22.Style.BorderWidth.Left = Unit.Pixel(1D);
            this.textBox22.Style.BorderWidth.Right = Unit.Pixel(1D);
            this.textBox22.Style.Font.Bold = true;
            this.textBox22.Style.Font.Name = "Calibri";
            this.textBox22.Style.Font.Size = Unit.Point(8D);
            this.textBox22.Style.TextAlign = HorizontalAlign.Right;
            this.textBox22.StyleName = "Normal.SubTotal";
            this.textBox22.Value = "=Sum(Fields.ValorBruto)";
            // 
            // textBox27
            // 
            this.textBox27.Format = "{0:C2}";
            this.textBox27.Name = "textBox27";
            this.textBox27.Size = new SizeU(Unit.Cm(2.0000040531158447D), Unit.Cm(0.4000000059604645D));
            this.textBox27.Style.BorderStyle.Bottom = BorderType.Solid;
            this.textBox27.Style.BorderStyle.Right = BorderType.Solid;
            this.textBox27.Style.BorderWidth.Bottom = Unit.Pixel(1D);
            this.textBox27.Style.BorderWidth.Left = Unit.Pixel(1D);
            this.textBox27.Style.BorderWidth.Right = Unit.Pixel(1D);
            this.textBox27.Style.Font.Bold = true;
            this.textBox27.Style.Font.Name = "Calibri";
            this.textBox27.Style.Font.Size = Unit.Point(8D);
            this.textBox27.Style.TextAlign = HorizontalAlign.Right;
            this.textBox27.StyleName = "Normal.SubTotal";
            this.textBox27.Value = "=Sum(Fields.ValorBruto)";
            // 
            // textBox30
            // 
            this.textBox30.Format = "{0:C2}";
            this.textBox30.Name = "textBox30";
            this.textBox30.Size = new SizeU(Unit.Cm(2.0000040531158447D), Unit.Cm(0.4000000059604645D));
            this.textBox30.Style.BorderStyle.Bottom = BorderType.Solid;
            this.textBox30.Style.BorderStyle.Right = BorderType.Solid;
            this.textBox30.Style.BorderWidth.Bottom = Unit.Pixel(1D);
            this.textBox30.Style.BorderWidth.Left = Unit.Pixel(1D);
            this.textBox30.Style.BorderWidth.Right = Unit.Pixel(1D);
            this.textBox30.Style.Font.Bold = true;
            this.textBox30.Style.Font.Name = "Calibri";
            this.textBox30.Style.Font.Size = Unit.Point(8D);
            this.textBox30.Style.TextAlign = HorizontalAlign.Right;
            this.textBox30.StyleName = "Normal.SubTotal";
            this.textBox30.Value = "=Sum(Fields.ValorLiquido)";
            // 
            // textBox33
            // 
            this.textBox33.Format = "{0:C2}";
            this.textBox33.Name = "textBox33";
            this.textBox33.Size = new SizeU(Unit.Cm(2.0000040531158447D), Unit.Cm(0.4000000059604645D));
            this.textBox33.Style.BorderStyle.Bottom = BorderType.Solid;
            this.textBox33.Style.BorderStyle.Right = BorderType.Solid;
            this.textBox33.Style.BorderWidth.Bottom = Unit.Pixel(1D);
            this.textBox33.Style.BorderWidth.Left = Unit.Pixel(1D);
            this.textBox33.Style.BorderWidth.Right = Unit.Pixel(1D);
            this.textBox33.Style.Font.Bold = true;
            this.textBox33.Style.Font.Name = "Calibri";
            this.textBox33.Style.Font.Size = Unit.Point(8D);
            this.textBox33.Style.TextAlign = HorizontalAlign.Right;
            this.textBox33.StyleName = "Normal.SubTotal";
            this.textBox33.Value = "=Sum(Fields.ValorLiquido)";
            // 
            // textBox9
            // 
            this.textBox9.Name = "textBox9";
            this.textBox9.Size = new SizeU(Unit.Cm(16.20000457763672D), Unit.Cm(0.3999999761581421D));
            this.textBox9.Style.BorderStyle.Default = BorderType.Solid;
            this.textBox9.Style.BorderStyle.Left = BorderType.None;
            this.textBox9.Style.BorderStyle.Right = BorderType.None;
            this.textBox9.Style.BorderStyle.Top = BorderType.None;
            this.textBox9.Style.BorderWidth.Bottom = Unit.Pixel(1D);
            this.textBox9.Style.BorderWidth.Default = Unit.Pixel(0D);
            this.textBox9.Style.Font.Bold = true;
            this.textBox9.Style.Font.Name = "Calibri";
            this.textBox9.Style.Font.Size = Unit.Point(8D);
            this.textBox9.Style.TextAlign = HorizontalAlign.Right;
            this.textBox9.StyleName = "Normal.GrandTotal";
            this.textBox9.Value = "=\"TOTAL OPERADOR: \"";
            // 
            // textBox48
            // 
            this.textBox48.Name = "textBox48";
            this.textBox48.Size = new SizeU(Unit.Cm(16.20000457763672D), Unit.Cm(0.3999999463558197D));
            this.textBox48.Style.BorderStyle.Default = BorderType.Solid;
            this.textBox48.Style.BorderStyle.Left = BorderType.None;
            this.textBox48.Style.BorderStyle.Right = BorderType.None;
            this.textBox48.Style.BorderStyle.Top = BorderType.None;
            this.textBox48.Style.BorderWidth.Bottom = Unit.Pixel(1D);
            this.textBox48.Style.BorderWidth.Default = Unit.Pixel(0D);
            this.textBox48.Style.Font.Bold = true;
            this.textBox48.Style.Font.Name = "Calibri";
            this.textBox48.Style.Font.Size = Unit.Point(8D);
            this.textBox48.StyleName = "Normal.GrandTotal";
            // 
            // textBox13
            // 
            this.textBox13.Name = "textBox13";
            this.textBox13.Size = new SizeU(Unit.Cm(16.20000457763672D), Unit.Cm(0.3999999463558197D));
            this.textBox13.Style.BorderStyle.Default = BorderType.Solid;
            this.textBox13.Style.BorderStyle.Left = BorderType.None;
            this.textBox13.Style.BorderStyle.Right = BorderType.None;
            this.textBox13.Style.BorderStyle.Top = BorderType.None;
            this.textBox13.Style.BorderWidth.Bottom = Unit.Pixel(1D);
            this.textBox13.Style.BorderWidth.Default = Unit.Pixel(0D);
            this.textBox13.Style.Font.Bold = true;
            this.textBox13.Style.Font.Name = "Calibri";
            this.textBox13.Style.Font.Size = Unit.Point(8D);
            this.textBox13.Style.TextAlign = HorizontalAlign.Right;
            this.textBox13.StyleName = "Normal.GrandTotal";
            this.textBox13.Value = "=\"TOTAL DATA: \" ";
            // 
            // objectDataSource1
            // 
            this.objectDataSource1.DataMember = "GetLjvMovimentoTrocaW";
            this.objectDataSource1.Name = "objectDataSource1";
            this.objectDataSource1.Parameters.AddRange(new ObjectDataSourceParameter[] {
            new ObjectDataSourceParameter("reportItem", typeof(object), "= ReportItem")});
            // 
            // TextBoxDateTime
            // 
            this.TextBoxDateTime.Format = "{0:F}";
            this.TextBoxDateTime.Location = new PointU(Unit.Cm(2.4812498092651367D), Unit.Cm(0.09729158133268356D));
            this.TextBoxDateTime.Name = "TextBoxDateTime";
            this.TextBoxDateTime.Size = new SizeU(Unit.Cm(12.80000114440918D), Unit.Cm(0.4000000059604645D));
            this.TextBoxDateTime.Style.Font.Name = "Calibri";
            this.TextBoxDateTime.Style.Font.Size = Unit.Point(8D);
            this.TextBoxDateTime.Style.TextAlign = HorizontalAlign.Left;
            this.TextBoxDateTime.Style.VerticalAlign = VerticalAlign.Middle;
            this.TextBoxDateTime.Value = "= Now()";
            // 
            // textBox26
            // 
            this.textBox26.Location = new PointU(Unit.Cm(0.020624952390789986D), Unit.Cm(0.09729158133268356D));
            this.textBox26.Name = "textBox26";
            this.textBox26.Size = new SizeU(Unit.Cm(2.4000000953674316D), Unit.Cm(0.4000000059604645D));
            this.textBox26.Style.Font.Bold = true;
            this.textBox26.Style.Font.Name = "Calibri";
            this.textBox26.Style.Font.Size = Unit.Point(8D);
            this.textBox26.Style.TextAlign = HorizontalAlign.Right;
            this.textBox26.Style.VerticalAlign = VerticalAlign.Middle;
            this.textBox26.Value = "Última Atualização:";
            // 
            // ReportDS
            // 
            this.ReportDS.DataMember = "GetVResumoVendas_DevolucaoPorOperador";
            this.ReportDS.DataSource = typeof(ConsResumoVendasDataSource);
            this.ReportDS.Name = "ReportDS";
            this.ReportDS.Parameters.AddRange(new ObjectDataSourceParameter[] {
            new ObjectDataSourceParameter("reportItem", typeof(object), "= ReportItem")});
            // 
            // pageHeader
            // 
            this.pageHeader.Height = Unit.Cm(1.399999976158142D);
            this.pageHeader.Items.AddRange(new ReportItemBase[] {
            this.TextBoxCompanyName,
            this.TextBoxHeader,
            this.PictureBox1,
            this.UserNameTextBox});
            this.pageHeader.Name = "pageHeader";
            this.pageHeader.Style.BorderStyle.Bottom = BorderType.Solid;
            this.pageHeader.Style.Padding.Bottom = Unit.Cm(0D);
            // 
            // TextBoxCompanyName
            // 
            this.TextBoxCompanyName.Location = new PointU(Unit.Cm(1.6999999284744263D), Unit.Cm(0.0793749988079071D));
            this.TextBoxCompanyName.Name = "TextBoxCompanyName";
            this.TextBoxCompanyName.Size = new SizeU(Unit.Cm(14.800000190734863D), Unit.Cm(0.5000000596046448D));
            this.TextBoxCompanyName.Style.Font.Bold = true;
            this.TextBoxCompanyName.Style.Font.Name = "Calibri";
            this.TextBoxCompanyName.Style.Font.Size = Unit.Point(10D);
            this.TextBoxCompanyName.Style.VerticalAlign = VerticalAlign.Middle;
            this.TextBoxCompanyName.Value = "Beltaro Sistemas e Consultoria Ltda.";
            // 
            // TextBoxHeader
            // 
            this.TextBoxHeader.Location = new PointU(Unit.Cm(1.6999999284744263D), Unit.Cm(0.793749988079071D));
            this.TextBoxHeader.Name = "TextBoxHeader";
            this.TextBoxHeader.Size = new SizeU(Unit.Cm(14.80000114440918D), Unit.Cm(0.5000001788139343D));
            this.TextBoxHeader.Style.Font.Bold = true;
            this.TextBoxHeader.Style.Font.Name = "Calibri";
            this.TextBoxHeader.Style.Font.Size = Unit.Point(12D);
            this.TextBoxHeader.Style.VerticalAlign = VerticalAlign.Middle;
            this.TextBoxHeader.Value = "Movimento de Devoluções por Operador";
            // 
            // PictureBox1
            // 
            this.PictureBox1.Location = new PointU(Unit.Cm(0.086041659116745D), Unit.Cm(0D));
            this.PictureBox1.MimeType = "";
            this.PictureBox1.Name = "PictureBox1";
            this.PictureBox1.Size = new SizeU(Unit.Cm(1.5000001192092896D), Unit.Cm(1.399999976158142D));
            this.PictureBox1.Sizing = ImageSizeMode.Stretch;
            this.PictureBox1.Value = "= Parameters.CompanyLogo.Value";
            // 
            // UserNameTextBox
            // 
            this.UserNameTextBox.Location = new PointU(Unit.Cm(21.19978904724121D), Unit.Cm(0.8995832800865173D));
            this.UserNameTextBox.Name = "UserNameTextBox";
            this.UserNameTextBox.Size = new SizeU(Unit.Cm(6.603126525878906D), Unit.Cm(0.4000000059604645D));
            this.UserNameTextBox.Style.Font.Name = "Calibri";
            this.UserNameTextBox.Style.Font.Size = Unit.Point(8D);
            this.UserNameTextBox.Style.TextAlign = HorizontalAlign.Right;
            this.UserNameTextBox.Value = "=\"Usuário: \" + Parameters.CurrentUserName.Value";
            // 
            // pageFooter
            // 
            this.pageFooter.Height = Unit.Cm(2.299999952316284D);
            this.pageFooter.Items.AddRange(new ReportItemBase[] {
            this.TextBoxPageCount,
            this.textBox28});
            this.pageFooter.Name = "pageFooter";
            this.pageFooter.Style.BorderStyle.Top = BorderType.Solid;
            // 
            // TextBoxPageCount
            // 
            this.TextBoxPageCount.Location = new PointU(Unit.Cm(17.799999237060547D), Unit.Cm(1.299999713897705D));
            this.TextBoxPageCount.Name = "TextBoxPageCount";
            this.TextBoxPageCount.Size = new SizeU(Unit.Cm(10.100001335144043D), Unit.Cm(0.4000000059604645D));
            this.TextBoxPageCount.Style.Font.Name = "Calibri";
            this.TextBoxPageCount.Style.Font.Size = Unit.Point(8D);
            this.TextBoxPageCount.Style.TextAlign = HorizontalAlign.Right;
            this.TextBoxPageCount.Value = "= \"Página \" + PageNumber.ToString() + \" de \" + PageCount.ToString()";
            // 
            // textBox28
            // 
            this.textBox28.Location = new PointU(Unit.Cm(0.10000035166740417D), Unit.Cm(0.21520811319351196D));
            this.textBox28.Name = "textBox28";
            this.textBox28.Size = new SizeU(Unit.Cm(27.885982513427734D), Unit.Cm(1D));
            this.textBox28.Style.Font.Bold = false;
            this.textBox28.Style.Font.Name = "Calibri";
            this.textBox28.Style.Font.Size = Unit.Point(8D);
            this.textBox28.Style.VerticalAlign = VerticalAlign.Top;
            this.textBox28.Value = "=Parameters.TranslatedJqueryExpression.Value";
            // 
            // BeltaroOperacionalLojaCons01ConsResumoVendasVResumoVendas_DevolucaoPorOperador
            // 
            this.DataSource = this.ReportDS;
            this.Items.AddRange(new ReportItemBase[] {
            this.detailSection1,
            this.pageHeader,
            this.pageFooter});
            this.Name = "BeltaroOperacionalLojaCons01ConsResumoVendasVResumoVendas_DevolucaoPorOperador";
            this.PageSettings.Landscape = true;
            this.PageSettings.Margins = new MarginsU(Unit.Cm(0.5D), Unit.Cm(0.5D), Unit.Cm(0.5D), Unit.Cm(0.5D));
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            reportParameter1.Name = "EntitySearchId";
            reportParameter1.Value = "";
            reportParameter2.Name = "CurrentUser";
            reportParameter2.Value = "";
            reportParameter3.Name = "CurrentCompany";
            reportParameter3.Value = "";
            reportParameter4.Name = "AuthorizationToken";
            reportParameter4.Value = "";
            reportParameter5.Name = "TransactionInfo";
            reportParameter5.Value = "";
            reportParameter6.Name = "CompanyLogo";
            reportParameter6.Value = " ";
            reportParameter7.Name = "CompanyName";
            reportParameter7.Value = " ";
            reportParameter8.Name = "AccessGroup";
            reportParameter8.Value = " ";
            reportParameter9.Name = "Application";
            reportParameter9.Value = " ";
            reportParameter10.Name = "EconomicGroup";
            reportParameter10.Value = " ";
            reportParameter11.Name = "Environment";
            reportParameter11.Value = " ";
            reportParameter12.Name = "JqueryExpression";
            reportParameter12.Value = " ";
            reportParameter13.Name = "CurrentUserName";
            reportParameter13.Value = "";
            reportParameter14.Name = "TranslatedJqueryExpression";
            reportParameter14.Value = " ";
            reportParameter15.Name = "Branch";
            reportParameter15.Value = " ";
            reportParameter16.Name = "LoginMode";
            reportParameter16.Value = " ";
            this.ReportParameters.Add(reportParameter1);
            this.ReportParameters.Add(reportParameter2);
            this.ReportParameters.Add(reportParameter3);
            this.ReportParameters.Add(reportParameter4);
            this.ReportParameters.Add(reportParameter5);
            this.ReportParameters.Add(reportParameter6);
            this.ReportParameters.Add(reportParameter7);
            this.ReportParameters.Add(reportParameter8);
            this.ReportParameters.Add(reportParameter9);
            this.ReportParameters.Add(reportParameter10);
            this.ReportParameters.Add(reportParameter11);
            this.ReportParameters.Add(reportParameter12);
            this.ReportParameters.Add(reportParameter13);
            this.ReportParameters.Add(reportParameter14);
            this.ReportParameters.Add(reportParameter15);
            this.ReportParameters.Add(reportParameter16);
            this.Style.BackgroundColor = System.Drawing.Color.White;
            this.Width = Unit.Cm(29D);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
