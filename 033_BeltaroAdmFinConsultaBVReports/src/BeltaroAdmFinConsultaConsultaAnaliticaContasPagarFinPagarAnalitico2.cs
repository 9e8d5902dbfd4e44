/*
 * Builds a landscape A4 Telerik report of payable entries, grouped first by the Agrupador field
 * and then by VencimentoReal, with ValorOriginal and TotalValorMov summed in each date footer and
 * in the outer footer. The constructor lays out the sections, points the object data source at a
 * live data-source instance, and subscribes to ItemDataBinding. When the report binds, the handler
 * picks the header logo and assigns it to the picture box.
 */
using System;
using System.Drawing;

namespace Beltaro.Adm.Fin.Consulta.BV.Reports
{
    [System.ComponentModel.DescriptionAttribute("Vencimento")]
    public class BeltaroAdmFinConsultaConsultaAnaliticaContasPagarFinPagarAnalitico2 : Telerik.Reporting.Report
    {
        private Telerik.Reporting.DetailSection detailSection1;
        private Telerik.Reporting.PageHeaderSection pageHeader;
        private Telerik.Reporting.PageFooterSection pageFooter;
        /// <summary>
        /// Its designer value reads the CompanyLogo parameter, but the ItemDataBinding handler
        /// always overwrites it with an Image or null.
        /// </summary>
        private Telerik.Reporting.PictureBox PictureBox1;
        private Telerik.Reporting.TextBox TextBoxCompanyName;
        private Telerik.Reporting.TextBox TextBoxHeader;
        private Telerik.Reporting.TextBox TextBoxFilter;
        private Telerik.Reporting.TextBox TextBoxPageCount;
        /// <summary>
        /// Passes the processing ReportItem to the data method as "reportItem", so
        /// GetFinPagarAnalitico can read the report's parameters.
        /// </summary>
        private Telerik.Reporting.ObjectDataSource ReportDS;
        private Telerik.Reporting.GroupHeaderSection groupHeaderSection;
        private Telerik.Reporting.GroupFooterSection groupFooterSection;
        private Telerik.Reporting.GroupHeaderSection groupHeaderSection1;
        private Telerik.Reporting.GroupFooterSection groupFooterSection1;
        private Telerik.Reporting.TextBox textBox35;
        private Telerik.Reporting.TextBox TextBoxDateTime;
        private Telerik.Reporting.TextBox textBox34;
        private Telerik.Reporting.TextBox textBox32;
        private Telerik.Reporting.TextBox textBox47;
        private Telerik.Reporting.TextBox textBox31;
        private Telerik.Reporting.TextBox textBox33;
        private Telerik.Reporting.TextBox textBox26;
        private Telerik.Reporting.TextBox TextBox3;
        private Telerik.Reporting.TextBox TextBox5;
        private Telerik.Reporting.TextBox TextBox7;
        private Telerik.Reporting.TextBox TextBox9;
        private Telerik.Reporting.TextBox TextBox11;
        private Telerik.Reporting.TextBox TextBox13;
        private Telerik.Reporting.TextBox TextBox19;
        private Telerik.Reporting.TextBox TextBox15;
        private Telerik.Reporting.TextBox textBox21;
        private Telerik.Reporting.TextBox textBox1;
        private Telerik.Reporting.TextBox textBox17;
        private Telerik.Reporting.TextBox textBox18;
        private Telerik.Reporting.TextBox TextBox8;
        private Telerik.Reporting.TextBox TextBox12;
        private Telerik.Reporting.TextBox TextBox16;
        private Telerik.Reporting.TextBox TextBox6;
        private Telerik.Reporting.TextBox TextBox4;
        private Telerik.Reporting.TextBox TextBox20;
        private Telerik.Reporting.TextBox TextBox14;
        private Telerik.Reporting.TextBox TextBox10;
        private Telerik.Reporting.TextBox textBox23;
        private Telerik.Reporting.TextBox textBox24;
        private Telerik.Reporting.TextBox textBox30;
        private Telerik.Reporting.TextBox textBox28;
        private Telerik.Reporting.TextBox textBox29;
        private Telerik.Reporting.TextBox textBox27;
        private Telerik.Reporting.TextBox textBox25;
        private Telerik.Reporting.TextBox textBox2;
        private Telerik.Reporting.TextBox textBox22;
        private Telerik.Reporting.TextBox textBox37;
        private Telerik.Reporting.TextBox textBox36;

        public BeltaroAdmFinConsultaConsultaAnaliticaContasPagarFinPagarAnalitico2()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
            ReportDS.DataMember = "GetFinPagarAnalitico";
            // Replaces the designer's type-based DataSource with a constructed instance, so
            // binding uses this object rather than one the engine would create from the type.
            ReportDS.DataSource = new ConsultaAnaliticaContasPagarDataSource();
            base.DataSource = ReportDS;
            // The handler runs during each binding, when parameter values are known, so the logo
            // can differ per request.
            base.ItemDataBinding += new System.EventHandler(BeltaroAdmFinConsultaConsultaAnaliticaContasPagarFinPagarAnalitico2_ItemDataBinding);
        }

        /// <summary>
        /// Tries three sources in order: a downloaded logo URL, then a local file, then no image.
        /// Both lookups swallow their exceptions, so a failed logo never stops the report from
        /// rendering.
        /// </summary>
        void BeltaroAdmFinConsultaConsultaAnaliticaContasPagarFinPagarAnalitico2_ItemDataBinding(object sender, System.EventArgs e)
        {
            var reportObj = ((Telerik.Reporting.Processing.Report)sender);
            var @params = reportObj.Parameters;

            Image image = null;
            // CompanyLogo defaults to a single space, which counts as whitespace, so when no logo
            // is supplied the download step is skipped.
            if (!string.IsNullOrWhiteSpace(@params["CompanyLogo"].Value.ToString()))
            {
                try
                {
                    Uri logoUri;
                    // Only absolute http or https URIs are fetched. A relative path such as
                    // "logo.png" fails TryCreate, image stays null, and the file fallback runs.
                    if (Uri.TryCreate(@params["CompanyLogo"].Value.ToString().Trim(), UriKind.Absolute, out logoUri)
                        && (logoUri.Scheme == Uri.UriSchemeHttp || logoUri.Scheme == Uri.UriSchemeHttps))
                    {
                        System.Net.WebClient webClient = new System.Net.WebClient();
                        byte[] data = webClient.DownloadData(logoUri);
                        System.IO.MemoryStream mem = new System.IO.MemoryStream(data);
                        // Image.FromStream needs its stream kept open for the image's lifetime, so
                        // mem is left undisposed here.
                        image =  System.Drawing.Image.FromStream(mem);
                    }
                }
                catch
                {
                }
            }

            // Reached when no URL was given, the URL was rejected, or the download or decoding
            // threw.
            if (image == null)
            {
                string  BinDirPath = string.Empty;
                try
                {
                    BinDirPath = System.Web.HttpRuntime.BinDirectory;

                    // The ".." step resolves to an image folder beside the bin directory, not
                    // inside it.
                    string EndPartPath = System.IO.Path.Combine(BinDirPath, @"..\image\Beltaro.PNG");
                    if (System.IO.File.Exists(EndPartPath))
                        image = System.Drawing.Image.FromFile(EndPartPath);
                }
                catch
                {
                }
            }

            // A null assignment clears the designer expression, so the picture box renders empty.
            PictureBox1.Value = image;             
        }

        /// <summary>
        /// Group1 (Agrupador) holds only the "Total Geral" footer, while group2 (VencimentoReal,
        /// ascending) carries the column captions in its header. Detail rows are sorted by Emissao,
        /// then Parcela.
        /// </summary>
        private void InitializeComponent()
        {
            Telerik.Reporting.Group group1 = new Telerik.Reporting.Group();
            Telerik.Reporting.Group group2 = new Telerik.Reporting.Group();
            Telerik.Reporting.ReportParameter reportParameter1 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter2 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter3 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter4 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter5 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter6 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter7 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter8 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter9 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter10 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter11 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter12 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter13 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter14 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter15 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter16 = new Telerik.Reporting.ReportParameter();
            groupFooterSection1 = new Telerik.Reporting.GroupFooterSection();
            textBox30 = new Telerik.Reporting.TextBox();
            textBox28 = new Telerik.Reporting.TextBox();
            textBox29 = new Telerik.Reporting.TextBox();
            groupHeaderSection1 = new Telerik.Reporting.GroupHeaderSection();
            groupFooterSection = new Telerik.Reporting.GroupFooterSection();
            textBox27 = new Telerik.Reporting.TextBox();
            textBox25 = new Telerik.Reporting.TextBox();
            groupHeaderSection = new Telerik.Reporting.GroupHeaderSection();
            TextBox3 = new Telerik.Reporting.TextBox();
            TextBox5 = new Telerik.Reporting.TextBox();
            TextBox7 = new Telerik.Reporting.TextBox();
            TextBox9 = new Telerik.Reporting.TextBox();
            TextBox11 = new Telerik.Reporting.TextBox();
            TextBox13 = new Telerik.Reporting.TextBox();
            TextBox19 = new Telerik.Reporting.TextBox();
            TextBox15 = new Telerik.Reporting.TextBox();
            textBox21 = new Telerik.Reporting.TextBox();
            textBox1 = new Telerik.Reporting.TextBox();
            textBox17 = new Telerik.Reporting.TextBox();
            textBox18 = new Telerik.Reporting.TextBox();
            textBox2 = new Telerik.Reporting.TextBox();
            textBox37 = new Telerik.Reporting.TextBox();
            detailSection1 = new Telerik.Reporting.DetailSection();
            TextBox8 = new Telerik.Reporting.TextBox();
            TextBox12 = new Telerik.Reporting.TextBox();
            TextBox16 = new Telerik.Reporting.TextBox();
            TextBox6 = new Telerik.Reporting.TextBox();
            TextBox4 = new Telerik.Reporting.TextBox();
            TextBox20 = new Telerik.Reporting.TextBox();
            TextBox14 = new Telerik.Reporting.TextBox();
            TextBox10 = new Telerik.Reporting.TextBox();
            textBox23 = new Telerik.Reporting.TextBox();
            textBox24 = new Telerik.Reporting.TextBox();
            textBox22 = new Telerik.Reporting.TextBox();
            textBox36 = new Telerik.Reporting.TextBox();
            pageHeader = new Telerik.Reporting.PageHeaderSection();
            TextBoxHeader = new Telerik.Reporting.TextBox();
            PictureBox1 = new Telerik.Reporting.PictureBox();
            TextBoxCompanyName = new Telerik.Reporting.TextBox();
            textBox35 = new Telerik.Reporting.TextBox();
            TextBoxDateTime = new Telerik.Reporting.TextBox();
            textBox34 = new Telerik.Reporting.TextBox();
            textBox32 = new Telerik.Reporting.TextBox();
            textBox47 = new Telerik.Reporting.TextBox();
            textBox31 = new Telerik.Reporting.TextBox();
            textBox33 = new Telerik.Reporting.TextBox();
            textBox26 = new Telerik.Reporting.TextBox();
            TextBoxFilter = new Telerik.Reporting.TextBox();
            pageFooter = new Telerik.Reporting.PageFooterSection();
            TextBoxPageCount = new Telerik.Reporting.TextBox();
            ReportDS = new Telerik.Reporting.ObjectDataSource();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            //
            // groupFooterSection1
            //
            groupFooterSection1.Height = Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D);
            groupFooterSection1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] { textBox30, textBox28, textBox29 });
            groupFooterSection1.Name = "groupFooterSection1";
            //
            // textBox30
            //
            textBox30.Format = "{0:C2}";
            textBox30.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(26.18039321899414D), Telerik.Reporting.Drawing.Unit.Cm(1.4193355823977072E-08D));
            textBox30.Name = "textBox30";
            textBox30.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.4971084594726562D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            textBox30.Style.Color = System.Drawing.Color.Black;
            textBox30.Style.Font.Bold = true;
            textBox30.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            textBox30.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            textBox30.Value = "=Sum(Fields.TotalValorMov)";
            //
            // textBox28
            //
            textBox28.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(22.423208236694336D), Telerik.Reporting.Drawing.Unit.Cm(0.025694504380226135D));
            textBox28.Name = "textBox28";
            textBox28.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.599997639656067D), Telerik.Reporting.Drawing.Unit.Cm(0.24668121337890625D));
            textBox28.Style.Font.Bold = true;
            textBox28.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            textBox28.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            textBox28.Value = "\u00A0Total Geral:";
            //
            // textBox29
            //
            textBox29.Format = "{0:C2}";
            textBox29.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(24.167823791503906D), Telerik.Reporting.Drawing.Unit.Cm(1.4193355823977072E-08D));
            textBox29.Name = "textBox29";
            textBox29.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.200000524520874D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            textBox29.Style.Color = System.Drawing.Color.Black;
            textBox29.Style.Font.Bold = true;
            textBox29.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            textBox29.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            textBox29.Value = "=Sum(Fields.ValorOriginal)";
            //
            // groupHeaderSection1
            //
            groupHeaderSection1.Height = Telerik.Reporting.Drawing.Unit.Cm(0.13229171931743622D);
            groupHeaderSection1.Name = "groupHeaderSection1";
            //
            // groupFooterSection
            //
            groupFooterSection.Height = Telerik.Reporting.Drawing.Unit.Cm(0.45986121892929077D);
            groupFooterSection.Items.AddRange(new Telerik.Reporting.ReportItemBase[] { textBox27, textBox25 });
            groupFooterSection.Name = "groupFooterSection";
            //
            // textBox27
            //
            textBox27.Format = "{0:C2}";
            textBox27.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(24.161876678466797D), Telerik.Reporting.Drawing.Unit.Cm(0.0011110411724075675D));
            textBox27.Name = "textBox27";
            textBox27.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.1999993324279785D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            textBox27.Style.Color = System.Drawing.Color.Black;
            textBox27.Style.Font.Bold = true;
            textBox27.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            textBox27.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            textBox27.Value = "=Sum(Fields.ValorOriginal)";
            //
            // textBox25
            //
            textBox25.Format = "{0:C2}";
            textBox25.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(26.17000389099121D), Telerik.Reporting.Drawing.Unit.Cm(0.00010012308484874666D));
            textBox25.Name = "textBox25";
            textBox25.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.507499933242798D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            textBox25.Style.Color = System.Drawing.Color.Black;
            textBox25.Style.Font.Bold = true;
            textBox25.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            textBox25.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            textBox25.Value = "=Sum(Fields.TotalValorMov)";
            //
            // groupHeaderSection
            //
            groupHeaderSection.Height = Telerik.Reporting.Drawing.Unit.Cm(1.100000023841858D);
            groupHeaderSection.Items.AddRange(new Telerik.Reporting.ReportItemBase[] { TextBox3, TextBox5, TextBox7, TextBox9, TextBox11, TextBox13, TextBox19, TextBox15, textBox21, textBox1, textBox17, textBox18, textBox2, textBox37 });
            groupHeaderSection.Name = "groupHeaderSection";
            //
            // TextBox3
            //
            TextBox3.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(14.899999618530273D), Telerik.Reporting.Drawing.Unit.Cm(0.6704166531562805D));
            TextBox3.Name = "TextBox3";
            TextBox3.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.9002019166946411D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            TextBox3.Style.Font.Bold = true;
            TextBox3.Style.Font.Name = "Calibri";
            TextBox3.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            TextBox3.Value = "Filial";
            //
            // TextBox5
            //
            TextBox5.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(18.900001525878906D), Telerik.Reporting.Drawing.Unit.Cm(0.6968749761581421D));
            TextBox5.Name = "TextBox5";
            TextBox5.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.1000019311904907D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            TextBox5.Style.Font.Bold = true;
            TextBox5.Style.Font.Name = "Calibri";
            TextBox5.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            TextBox5.Value = "Emissão";
            //
            // TextBox7
            //
            TextBox7.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(6.5D), Telerik.Reporting.Drawing.Unit.Cm(0.6968749761581421D));
            TextBox7.Name = "TextBox7";
            TextBox7.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.499998927116394D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            TextBox7.Style.Font.Bold = true;
            TextBox7.Style.Font.Name = "Calibri";
            TextBox7.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            TextBox7.Value = "Nº NF";
            //
            // TextBox9
            //
            TextBox9.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(2.7987496852874756D), Telerik.Reporting.Drawing.Unit.Cm(0.6968749761581421D));
            TextBox9.Name = "TextBox9";
            TextBox9.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.440000057220459D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            TextBox9.Style.Font.Bold = true;
            TextBox9.Style.Font.Name = "Calibri";
            TextBox9.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            TextBox9.Value = "Tipo Doc.";
            //
            // TextBox11
            //
            TextBox11.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(9.90000057220459D), Telerik.Reporting.Drawing.Unit.Cm(0.6968749761581421D));
            TextBox11.Name = "TextBox11";
            TextBox11.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.1591956615448D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            TextBox11.Style.Font.Bold = true;
            TextBox11.Style.Font.Name = "Calibri";
            TextBox11.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            TextBox11.Value = "Fornecedor";
            //
            // TextBox13
            //
            TextBox13.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.09999994933605194D), Telerik.Reporting.Drawing.Unit.Cm(0.6968749761581421D));
            TextBox13.Name = "TextBox13";
            TextBox13.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.8000003099441528D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            TextBox13.Style.Font.Bold = true;
            TextBox13.Style.Font.Name = "Calibri";
            TextBox13.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            TextBox13.Value = "No Doc.";
            //
            // TextBox19
            //
            TextBox19.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(22.399999618530273D), Telerik.Reporting.Drawing.Unit.Cm(0.6704166531562805D));
            TextBox19.Name = "TextBox19";
            TextBox19.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.8999996781349182D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            TextBox19.Style.Font.Bold = true;
            TextBox19.Style.Font.Name = "Calibri";
            TextBox19.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            TextBox19.Value = "Baixa";
            //
            // TextBox15
            //
            TextBox15.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(5.100000381469727D), Telerik.Reporting.Drawing.Unit.Cm(0.6968749761581421D));
            TextBox15.Name = "TextBox15";
            TextBox15.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.099998950958252D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            TextBox15.Style.Font.Bold = true;
            TextBox15.Style.Font.Name = "Calibri";
            TextBox15.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            TextBox15.Value = "Parcela";
            //
            // textBox21
            //
            textBox21.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.09999994933605194D), Telerik.Reporting.Drawing.Unit.Cm(0.16770832240581512D));
            textBox21.Name = "textBox21";
            textBox21.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.600000262260437D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            textBox21.Style.Font.Bold = true;
            textBox21.Style.Font.Name = "Calibri";
            textBox21.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            textBox21.Value = "Vencimento";
            //
            // textBox1
            //
            textBox1.Format = "{0:d}";
            textBox1.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(2.2166664600372314D), Telerik.Reporting.Drawing.Unit.Cm(0.16770832240581512D));
            textBox1.Name = "textBox1";
            textBox1.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(12.682915687561035D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            textBox1.Style.Font.Bold = false;
            textBox1.Style.Font.Name = "Calibri";
            textBox1.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            textBox1.Value = "=Fields.VencimentoReal";
            //
            // textBox17
            //
            textBox17.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(24.195207595825195D), Telerik.Reporting.Drawing.Unit.Cm(0.6968749761581421D));
            textBox17.Name = "textBox17";
            textBox17.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.5000017881393433D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            textBox17.Style.Font.Bold = true;
            textBox17.Style.Font.Name = "Calibri";
            textBox17.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            textBox17.Value = "Valor Total";
            //
            // textBox18
            //
            textBox18.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(26.195207595825195D), Telerik.Reporting.Drawing.Unit.Cm(0.6968749761581421D));
            textBox18.Name = "textBox18";
            textBox18.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.8017749786376953D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            textBox18.Style.Font.Bold = true;
            textBox18.Style.Font.Name = "Calibri";
            textBox18.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            textBox18.Value = "Valor da Baixa";
            //
            // textBox2
            //
            textBox2.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(20.600000381469727D), Telerik.Reporting.Drawing.Unit.Cm(0.6704166531562805D));
            textBox2.Name = "textBox2";
            textBox2.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.2999982833862305D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            textBox2.Style.Font.Bold = true;
            textBox2.Style.Font.Name = "Calibri";
            textBox2.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            textBox2.Value = "Vencimento";
            //
            // textBox37
            //
            textBox37.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(8.199999809265137D), Telerik.Reporting.Drawing.Unit.Cm(0.6998999118804932D));
            textBox37.Name = "textBox37";
            textBox37.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.499998927116394D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            textBox37.Style.Font.Bold = true;
            textBox37.Style.Font.Name = "Calibri";
            textBox37.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            textBox37.Value = "Série NF";
            //
            // detailSection1
            //
            detailSection1.Height = Telerik.Reporting.Drawing.Unit.Cm(0.47083327174186707D);
            detailSection1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] { TextBox8, TextBox12, TextBox16, TextBox6, TextBox4, TextBox20, TextBox14, TextBox10, textBox23, textBox24, textBox22, textBox36 });
            detailSection1.KeepTogether = true;
            detailSection1.Name = "detailSection1";
            //
            // TextBox8
            //
            TextBox8.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(6.5D), Telerik.Reporting.Drawing.Unit.Cm(0.07083331793546677D));
            TextBox8.Name = "TextBox8";
            TextBox8.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.499998927116394D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            TextBox8.Style.Font.Bold = false;
            TextBox8.Style.Font.Name = "Calibri";
            TextBox8.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            TextBox8.Value = "=Fields.Fatura";
            //
            // TextBox12
            //
            TextBox12.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(9.90000057220459D), Telerik.Reporting.Drawing.Unit.Cm(0.07083331793546677D));
            TextBox12.Name = "TextBox12";
            TextBox12.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.799999713897705D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            TextBox12.Style.Font.Bold = false;
            TextBox12.Style.Font.Name = "Calibri";
            TextBox12.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            TextBox12.Value = "=Fields.NomeCliente";
            //
            // TextBox16
            //
            TextBox16.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(5.100000381469727D), Telerik.Reporting.Drawing.Unit.Cm(0.07083331793546677D));
            TextBox16.Name = "TextBox16";
            TextBox16.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.099998950958252D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            TextBox16.Style.Font.Bold = false;
            TextBox16.Style.Font.Name = "Calibri";
            TextBox16.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            TextBox16.Value = "=IsNull(Fields.Parcela,0) + \"/\" + IsNull(Fields.QtdeTotalParcela,0)";
            //
            // TextBox6
            //
            TextBox6.Format = "{0:d}";
            TextBox6.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(18.900001525878906D), Telerik.Reporting.Drawing.Unit.Cm(0.07083331793546677D));
            TextBox6.Name = "TextBox6";
            TextBox6.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.2999982833862305D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            TextBox6.Style.Font.Bold = false;
            TextBox6.Style.Font.Name = "Calibri";
            TextBox6.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            TextBox6.Value = "=Fields.Emissao";
            //
            // TextBox4
            //
            TextBox4.Format = "{0:d}";
            TextBox4.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(14.899999618530273D), Telerik.Reporting.Drawing.Unit.Cm(0.06319461762905121D));
            TextBox4.Name = "TextBox4";
            TextBox4.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.799999713897705D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            TextBox4.Style.Font.Bold = false;
            TextBox4.Style.Font.Name = "Calibri";
            TextBox4.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            TextBox4.Value = "=Fields.NomeFilial";
            //
            // TextBox20
            //
            TextBox20.Format = "{0:d}";
            TextBox20.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(22.399999618530273D), Telerik.Reporting.Drawing.Unit.Cm(0.07083331793546677D));
            TextBox20.Name = "TextBox20";
            TextBox20.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.7000004053115845D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            TextBox20.Style.Font.Bold = false;
            TextBox20.Style.Font.Name = "Calibri";
            TextBox20.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            TextBox20.Value = "=Fields.DataPagamento";
            //
            // TextBox14
            //
            TextBox14.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0999998152256012D), Telerik.Reporting.Drawing.Unit.Cm(0.07083331793546677D));
            TextBox14.Name = "TextBox14";
            TextBox14.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.599998950958252D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            TextBox14.Style.Font.Bold = false;
            TextBox14.Style.Font.Name = "Calibri";
            TextBox14.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            TextBox14.Value = "=Fields.NrDocumento";
            //
            // TextBox10
            //
            TextBox10.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(2.7987496852874756D), Telerik.Reporting.Drawing.Unit.Cm(0.07083331793546677D));
            TextBox10.Name = "TextBox10";
            TextBox10.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.2097995281219482D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            TextBox10.Style.Font.Bold = false;
            TextBox10.Style.Font.Name = "Calibri";
            TextBox10.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            TextBox10.Value = "=Fields.LxTipoName";
            //
            // textBox23
            //
            textBox23.Format = "{0:C2}";
            textBox23.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(24.195207595825195D), Telerik.Reporting.Drawing.Unit.Cm(0.07083331793546677D));
            textBox23.Name = "textBox23";
            textBox23.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.5000017881393433D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            textBox23.Style.Font.Bold = false;
            textBox23.Style.Font.Name = "Calibri";
            textBox23.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            textBox23.Value = "=Fields.ValorOriginal";
            //
            // textBox24
            //
            textBox24.Format = "{0:C2}";
            textBox24.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(26.195207595825195D), Telerik.Reporting.Drawing.Unit.Cm(0.07083331793546677D));
            textBox24.Name = "textBox24";
            textBox24.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.8017749786376953D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            textBox24.Style.Font.Bold = false;
            textBox24.Style.Font.Name = "Calibri";
            textBox24.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            textBox24.Value = "=Fields.TotalValorMov";
            //
            // textBox22
            //
            textBox22.Format = "{0:d}";
            textBox22.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(20.600000381469727D), Telerik.Reporting.Drawing.Unit.Cm(0.06319435685873032D));
            textBox22.Name = "textBox22";
            textBox22.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.2999982833862305D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            textBox22.Style.Font.Bold = false;
            textBox22.Style.Font.Name = "Calibri";
            textBox22.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            textBox22.Value = "=Fields.VencimentoReal";
            //
            // textBox36
            //
            textBox36.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(8.199999809265137D), Telerik.Reporting.Drawing.Unit.Cm(0.06319435685873032D));
            textBox36.Name = "textBox36";
            textBox36.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.499998927116394D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            textBox36.Style.Font.Bold = false;
            textBox36.Style.Font.Name = "Calibri";
            textBox36.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            textBox36.Value = "=Fields.Serie";
            //
            // pageHeader
            //
            pageHeader.Height = Telerik.Reporting.Drawing.Unit.Cm(1.899999976158142D);
            pageHeader.Items.AddRange(new Telerik.Reporting.ReportItemBase[] { TextBoxHeader, PictureBox1, TextBoxCompanyName, textBox35, TextBoxDateTime, textBox34, textBox32, textBox47, textBox31, textBox33, textBox26 });
            pageHeader.Name = "pageHeader";
            pageHeader.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Double;
            pageHeader.Style.Padding.Bottom = Telerik.Reporting.Drawing.Unit.Cm(0D);
            //
            // TextBoxHeader
            //
            TextBoxHeader.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(2.009999990463257D), Telerik.Reporting.Drawing.Unit.Cm(1D));
            TextBoxHeader.Name = "TextBoxHeader";
            TextBoxHeader.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(11.479999542236328D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            TextBoxHeader.Style.Font.Bold = true;
            TextBoxHeader.Style.Font.Name = "Calibri";
            TextBoxHeader.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            TextBoxHeader.Value = "Contas a Pagar - Vencimento";
            //
            // PictureBox1
            //
            PictureBox1.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.10000000149011612D), Telerik.Reporting.Drawing.Unit.Cm(0.10000000149011612D));
            PictureBox1.MimeType = "";
            PictureBox1.Name = "PictureBox1";
            PictureBox1.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.7999999523162842D), Telerik.Reporting.Drawing.Unit.Cm(1.399999976158142D));
            PictureBox1.Value = "= Parameters.CompanyLogo.Value";
            //
            // TextBoxCompanyName
            //
            TextBoxCompanyName.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(2.009999990463257D), Telerik.Reporting.Drawing.Unit.Cm(0.30000001192092896D));
            TextBoxCompanyName.Name = "TextBoxCompanyName";
            TextBoxCompanyName.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(11.479999542236328D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            TextBoxCompanyName.Style.Font.Bold = true;
            TextBoxCompanyName.Style.Font.Name = "Calibri";
            TextBoxCompanyName.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            TextBoxCompanyName.Value = "= Parameters.CompanyName.Value";
            //
            // textBox35
            //
            textBox35.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(22.21604347229004D), Telerik.Reporting.Drawing.Unit.Cm(1.2789583206176758D));
            textBox35.Name = "textBox35";
            textBox35.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(5.899900913238525D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            textBox35.Style.Font.Name = "Calibri";
            textBox35.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            textBox35.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            textBox35.Value = "= Parameters.CurrentUserName.Value";
            //
            // TextBoxDateTime
            //
            TextBoxDateTime.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(22.21604347229004D), Telerik.Reporting.Drawing.Unit.Cm(0.7762500643730164D));
            TextBoxDateTime.Name = "TextBoxDateTime";
            TextBoxDateTime.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.499995470046997D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            TextBoxDateTime.Style.Font.Name = "Calibri";
            TextBoxDateTime.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            TextBoxDateTime.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            TextBoxDateTime.Value = "= Now()";
            //
            // textBox34
            //
            textBox34.Format = "{0:d}";
            textBox34.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(25.10000228881836D), Telerik.Reporting.Drawing.Unit.Cm(0.30000004172325134D));
            textBox34.Name = "textBox34";
            textBox34.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.718310832977295D), Telerik.Reporting.Drawing.Unit.Cm(0.3996005356311798D));
            textBox34.Style.Font.Bold = true;
            textBox34.Style.Font.Name = "Calibri";
            textBox34.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            textBox34.Value = "=Max(Fields.Emissao)";
            //
            // textBox32
            //
            textBox32.Format = "{0:d}";
            textBox32.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(24.306251525878906D), Telerik.Reporting.Drawing.Unit.Cm(0.30000004172325134D));
            textBox32.Name = "textBox32";
            textBox32.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.29999929666519165D), Telerik.Reporting.Drawing.Unit.Cm(0.3996005356311798D));
            textBox32.Style.Font.Bold = true;
            textBox32.Style.Font.Name = "Calibri";
            textBox32.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            textBox32.Value = "a";
            //
            // textBox47
            //
            textBox47.Format = "{0:d}";
            textBox47.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(22.21604347229004D), Telerik.Reporting.Drawing.Unit.Cm(0.30000004172325134D));
            textBox47.Name = "textBox47";
            textBox47.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.002500295639038D), Telerik.Reporting.Drawing.Unit.Cm(0.3996005356311798D));
            textBox47.Style.Font.Bold = true;
            textBox47.Style.Font.Name = "Calibri";
            textBox47.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            textBox47.Value = "= Min(Fields.Emissao)";
            //
            // textBox31
            //
            textBox31.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(19.623126983642578D), Telerik.Reporting.Drawing.Unit.Cm(1.2789583206176758D));
            textBox31.Name = "textBox31";
            textBox31.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.4000003337860107D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            textBox31.Style.Font.Bold = true;
            textBox31.Style.Font.Name = "Calibri";
            textBox31.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            textBox31.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            textBox31.Value = "Usuário:";
            //
            // textBox33
            //
            textBox33.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(19.623126983642578D), Telerik.Reporting.Drawing.Unit.Cm(0.7762500643730164D));
            textBox33.Name = "textBox33";
            textBox33.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.4000003337860107D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            textBox33.Style.Font.Bold = true;
            textBox33.Style.Font.Name = "Calibri";
            textBox33.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            textBox33.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            textBox33.Value = "Última Atualização:";
            //
            // textBox26
            //
            textBox26.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(19.914167404174805D), Telerik.Reporting.Drawing.Unit.Cm(0.30000004172325134D));
            textBox26.Name = "textBox26";
            textBox26.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.0999984741210938D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            textBox26.Style.Font.Bold = true;
            textBox26.Style.Font.Name = "Calibri";
            textBox26.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            textBox26.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            textBox26.Value = "Data de Emissão:";
            //
            // TextBoxFilter
            //
            TextBoxFilter.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.00010012308484874666D), Telerik.Reporting.Drawing.Unit.Cm(0.00010012308484874666D));
            TextBoxFilter.Name = "TextBoxFilter";
            TextBoxFilter.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(15.5D), Telerik.Reporting.Drawing.Unit.Cm(0.4999997615814209D));
            TextBoxFilter.Style.Font.Bold = false;
            TextBoxFilter.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(5D);
            TextBoxFilter.Value = "=Parameters.TranslatedJqueryExpression.Value";
            //
            // pageFooter
            //
            pageFooter.Height = Telerik.Reporting.Drawing.Unit.Cm(0.7000000476837158D);
            pageFooter.Items.AddRange(new Telerik.Reporting.ReportItemBase[] { TextBoxPageCount, TextBoxFilter });
            pageFooter.Name = "pageFooter";
            pageFooter.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Double;
            //
            // TextBoxPageCount
            //
            TextBoxPageCount.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(25.5D), Telerik.Reporting.Drawing.Unit.Cm(0.10010048002004623D));
            TextBoxPageCount.Name = "TextBoxPageCount";
            TextBoxPageCount.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            TextBoxPageCount.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            TextBoxPageCount.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            TextBoxPageCount.Value = "= \"Pg :\" + PageNumber.ToString() + \"/\" + PageCount.ToString()";
            //
            // ReportDS
            //
            ReportDS.DataMember = "GetFinPagarAnalitico";
            ReportDS.DataSource = typeof(ConsultaAnaliticaContasPagarDataSource);
            ReportDS.Name = "ReportDS";
            ReportDS.Parameters.AddRange(new Telerik.Reporting.ObjectDataSourceParameter[] { new Telerik.Reporting.ObjectDataSourceParameter("reportItem", typeof(object), "= ReportItem") });
            //
            // BeltaroAdmFinConsultaConsultaAnaliticaContasPagarFinPagarAnalitico2
            //
            base.DataSource = ReportDS;
            group1.GroupFooter = groupFooterSection1;
            group1.GroupHeader = groupHeaderSection1;
            group1.Groupings.Add(new Telerik.Reporting.Grouping("= Fields.Agrupador"));
            group1.Name = "group1";
            group2.GroupFooter = groupFooterSection;
            group2.GroupHeader = groupHeaderSection;
            group2.Groupings.Add(new Telerik.Reporting.Grouping("= Fields.VencimentoReal"));
            group2.Name = "group";
            group2.Sortings.Add(new Telerik.Reporting.Sorting("= Fields.VencimentoReal", Telerik.Reporting.SortDirection.Asc));
            base.Groups.AddRange(new Telerik.Reporting.Group[] { group1, group2 });
            base.Items.AddRange(new Telerik.Reporting.ReportItemBase[] { groupHeaderSection1, groupFooterSection1, groupHeaderSection, groupFooterSection, detailSection1, pageHeader, pageFooter });
            base.Name = "BeltaroAdmFinConsultaConsultaAnaliticaContasPagarFinPagarAnalitico2";
            base.PageSettings.Landscape = true;
            base.PageSettings.Margins = new Telerik.Reporting.Drawing.MarginsU(Telerik.Reporting.Drawing.Unit.Cm(0.5D), Telerik.Reporting.Drawing.Unit.Cm(0.5D), Telerik.Reporting.Drawing.Unit.Cm(0.5D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            base.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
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
            base.ReportParameters.Add(reportParameter1);
            base.ReportParameters.Add(reportParameter2);
            base.ReportParameters.Add(reportParameter3);
            base.ReportParameters.Add(reportParameter4);
            base.ReportParameters.Add(reportParameter5);
            base.ReportParameters.Add(reportParameter6);
            base.ReportParameters.Add(reportParameter7);
            base.ReportParameters.Add(reportParameter8);
            base.ReportParameters.Add(reportParameter9);
            base.ReportParameters.Add(reportParameter10);
            base.ReportParameters.Add(reportParameter11);
            base.ReportParameters.Add(reportParameter12);
            base.ReportParameters.Add(reportParameter13);
            base.ReportParameters.Add(reportParameter14);
            base.ReportParameters.Add(reportParameter15);
            base.ReportParameters.Add(reportParameter16);
            base.Sortings.Add(new Telerik.Reporting.Sorting("= Fields.Emissao", Telerik.Reporting.SortDirection.Asc));
            base.Sortings.Add(new Telerik.Reporting.Sorting("= Fields.Parcela", Telerik.Reporting.SortDirection.Asc));
            base.Style.BackgroundColor = System.Drawing.Color.White;
            base.Width = Telerik.Reporting.Drawing.Unit.Cm(28.700000762939453D);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
