// Backing fields of the PrdSkuCestParentComposition properties that the first commit's pieces declare without them.
using System;
namespace Beltaro.Opl.Artigo.BV.Artigo
{
    public partial class PrdSkuCestParentComposition
    {
        /// <summary>
        /// Nullable fields such as this one start as null, so a missing value stays distinct from
        /// an assigned 0. The non-nullable fields below start at 0 or false instead.
        /// </summary>
        private System.Nullable<decimal> _Altura;
        /// <summary>
        /// String fields start as null, not empty, until something assigns them.
        /// </summary>
        private string _CodAgrupadorRegra;
        private string _CodArtigoCopia;
        private string _CodItemFiscal;
        private string _DescArtigoCopia;
        /// <summary>
        /// Bool fields start false, so an unset flag reads the same as an explicit false.
        /// </summary>
        private bool _GeraCBSku;
        private int _IdArtigoCopia;
        private Nullable<System.Int32> _IdAtributoDefinicaoGrade;
        private Nullable<System.Int32> _IdAtributoDefinicaoValor1;
        private Nullable<System.Int32> _IdAtributoDefinicaoValor2;
        private Nullable<System.Int32> _IdAtributoDefinicaoValor3;
        private Nullable<System.Int32> _IdAtributoDefinicaoValor4;
        private System.Int16 _IdClasse;
        private System.Int32 _IdClasseVariante;
        private System.Nullable<short> _IdFinalidade;
        private Nullable<System.Int16> _IdFinalidadeSKU;
        private Nullable<System.Int32> _IdGpecon;
        private Nullable<System.Int32> _IdGrade;
        private Nullable<System.Int32> _IdMarcaFabricanteAtributo;
        private System.Nullable<short> _IdOperacao;
        private Nullable<System.Int32> _IdPrdClasseVarianteNivel1;
        private int _IdSku;
        /// <summary>
        /// This is a 64-bit long, unlike the int _IdSku, so it can hold values above Int32.MaxValue
        /// (2,147,483,647).
        /// </summary>
        private long _IdSkuCest;
        private System.Nullable<short> _IdUf;
        private bool _IndicaSuperior;
        /// <summary>
        /// As a nullable byte, this holds 0 through 255 or null. The byte codes declared with
        /// LxCodigoItemFiscal cannot be null.
        /// </summary>
        private System.Nullable<byte> _LxTipoOperacao;
        private System.Nullable<int> _Nivel3Atributo;
        private System.Nullable<int> _Nivel4Atributo;
        private System.Nullable<byte> _NumeroDecimais;
        /// <summary>
        /// Unlike the nullable _NumeroDecimais above it, this plain byte reads 0 when unset rather
        /// than null.
        /// </summary>
        private byte _NumeroDecimaisMax;
        private bool _PermiteEditar;
        private System.Nullable<decimal> _Peso;
        private string _SiglaUf;
        private bool _VariaPrecoSku;
    }
}
