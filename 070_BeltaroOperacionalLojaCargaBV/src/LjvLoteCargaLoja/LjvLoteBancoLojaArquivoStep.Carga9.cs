// The import steps of a store file as the LjvLoteCargaLoja screen shows them: the MobileDatabase screen's view of
// LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP, joined by derivation, with the link to its parent file of this screen.
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja
{
    [DataContract(Name = @"LjvLoteBancoLojaArquivoStep", IsReference = false)]
    public class LjvLoteBancoLojaArquivoStep : global::Beltaro.Operacional.Loja.Carga.BV.MobileDatabase.LjvLoteBancoLojaArquivoStep
    {
        public LjvLoteBancoLojaArquivoStep()
        {
        }

        public LjvLoteBancoLojaArquivoStep(bool isQuery)
        {
        }

        /// <summary>
        /// The file the step belongs to.
        /// </summary>
        [XmlIgnore]
        [Association("FK_LjvLoteBancoLojaArquivo_LjvLoteBancoLojaArquivoStep", "IdLjvLoteBancoLojaArquivo", "IdLjvLoteBancoLojaArquivo", IsForeignKey = true)]
        public LjvLoteBancoLojaArquivo LjvLoteBancoLojaArquivo { get; set; }
    }
}
