/*
 * Builds the returns-by-operator report. After the designer layout is created, the constructor
 * gives the object data source a new ConsResumoVendasDataSource and moves it from the report onto
 * the crosstab. Each time the report binds, a handler resolves the header logo: first from the
 * CompanyLogo parameter as a web URL, then from a file beside the bin folder.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.Reports
{
    using System.ComponentModel;

    [Description("Movimento de Devoluções - Operador")]
    public partial class BeltaroOperacionalLojaCons01ConsResumoVendasVResumoVendas_DevolucaoPorOperador : Telerik.Reporting.Report
    {
        public BeltaroOperacionalLojaCons01ConsResumoVendasVResumoVendas_DevolucaoPorOperador()
        {
            InitializeComponent();
            //
            // Set the data source
            //
            this.ReportDS.DataMember = "GetVResumoVendas_DevolucaoPorOperador";
            Beltaro.Operacional.Loja.Cons01.BV.Reports.ConsResumoVendasDataSource ConsResumoVendasDataSource = new Beltaro.Operacional.Loja.Cons01.BV.Reports.ConsResumoVendasDataSource();
            this.ReportDS.DataSource = ConsResumoVendasDataSource;
            // With no report-level source, the report no longer repeats per data row, so the
            // crosstab is the only thing that reads the data.
            this.DataSource = null;
            this.crosstabVResumoVendas_DevolucaoPorOperador.DataSource = this.ReportDS;

            this.ItemDataBinding += new System.EventHandler(this.BeltaroOperacionalLojaCons01ConsResumoVendasVResumoVendas_DevolucaoPorOperador_ItemDataBinding);
        }

        private void BeltaroOperacionalLojaCons01ConsResumoVendasVResumoVendas_DevolucaoPorOperador_ItemDataBinding(object sender, System.EventArgs e)
        {
            // Reads the processing report's parameters from sender, so the values supplied at run
            // time are the ones seen here.
            System.Collections.Generic.IDictionary<string, Telerik.Reporting.Processing.Parameter> ps = ((Telerik.Reporting.Processing.Report)(sender)).Parameters;
            System.Drawing.Image defaultImage = null;

            /* Se informado, tenta abri-la via URL */
            if (!string.IsNullOrWhiteSpace(ps["CompanyLogo"].Value.ToString()))
            {
                // Any failure here, such as a bad download or non-image bytes, is swallowed and
                // leaves defaultImage null, so the file fallback runs.
                try
                {
                    System.Uri logoUri;
                    // Only absolute http or https URLs are fetched; a relative path or a file: URI
                    // goes straight to the fallback.
                    if (System.Uri.TryCreate(ps["CompanyLogo"].Value.ToString().Trim(), System.UriKind.Absolute, out logoUri)
                        && (logoUri.Scheme == System.Uri.UriSchemeHttp || logoUri.Scheme == System.Uri.UriSchemeHttps))
                    {
                        var webClient = new System.Net.WebClient();
                        byte[] file = webClient.DownloadData(logoUri);
                        var ms = new System.IO.MemoryStream(file);
                        defaultImage = System.Drawing.Image.FromStream(ms);
                    }
                }
                catch {  }
            }

            /* Caso não carregada a imagem, 
             * busca pelo arquivo no diretório padrão: [Pasta virtual da aplicação]/image/Beltaro.PNG */
            if (defaultImage == null)
            {
                string bd = string.Empty; 
                try {
                    bd = System.Web.HttpRuntime.BinDirectory;
                    // The ".." step steps out of bin, so the image folder is a sibling of bin.
                    string defaultImageFile = System.IO.Path.Combine(bd, @"..\image\Beltaro.PNG");
                    if (System.IO.File.Exists(defaultImageFile))
                        defaultImage = System.Drawing.Image.FromFile(defaultImageFile);
                }
                catch {  }
            }

            // Overwrites the designer expression bound to CompanyLogo; if both attempts failed,
            // the value is null.
            this.PictureBox1.Value = defaultImage;
        }
    }
}
