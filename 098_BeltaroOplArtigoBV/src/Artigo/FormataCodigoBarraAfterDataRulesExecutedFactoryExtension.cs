using Beltaro.Data;
using Beltaro.Operacional.BM;
using System.Text.RegularExpressions;
using System.ComponentModel.Composition;
using Beltaro.Tools;

namespace Beltaro.Opl.Artigo.BV.Artigo {
    /// <summary>
    /// Formata o código de barras de acordo com alguns padrões:
    /// - Preenche o CodBarra com zeros a esquerda se possuir apenas números e 7, 10 ou 11 digitos.;
    /// - Preenche o DVCodBarra caso tenha sido informado o CodBarra com tamanho de 7 dígitos.;
    /// - Caso o Trio apenas tenha números seja inserido o DV.   
    /// </summary>
    [ComposeWhenNotExport(typeof(IFactoryExtension), "Beltaro.Opl.Artigo.BV.Artigo.PrdSkuCodigoBarra", "afterDataRulesExecuted")]
    [Description("Formata o código de barras de acordo com alguns padrões.")]
    [Affected("Beltaro.Opl.Artigo.BV/PrdSkuCodigoBarra", 
                properties = new string[] { "CodBarra", "DVCodBarra" })]
    public class FormataCodigoBarraAfterDataRulesExecutedFactoryExtension
        : BusinessRuleAfterDataRuleExecuted {
        // Runs after the data rules on each PrdSkuCodigoBarra. Only codes made entirely of digits
        // with 7, 10 or 11 of them are reshaped; other digit-only lengths are left as typed.
        public override void Execute(BeltaroAfterDataRulesExecutedContext context) {
            PrdSkuCodigoBarra prdSkuCodigoBarra = context.InstanceData as PrdSkuCodigoBarra;
            if (!string.IsNullOrWhiteSpace(prdSkuCodigoBarra.CodBarra)) {
                if (Regex.IsMatch(prdSkuCodigoBarra.CodBarra, @"^\d*$")) {
                    switch (prdSkuCodigoBarra.CodBarra.Length) {
                        case 7:
                            // A 7-digit code is padded to 10, e.g. "1234567" becomes "0001234567".
                            // The check digit is then computed from the padded value, so padding
                            // must come first.
                            prdSkuCodigoBarra.CodBarra = prdSkuCodigoBarra.CodBarra.PadLeft(10, '0');
                            prdSkuCodigoBarra.DVCodBarra = prdSkuCodigoBarra.CodBarra.CalculaDVCodBarra();
                            break;

                        case 10:
                            // A 10-digit code already has the padded length, so only its check
                            // digit is filled in.
                            prdSkuCodigoBarra.DVCodBarra = prdSkuCodigoBarra.CodBarra.CalculaDVCodBarra();
                            break;

                        case 11:
                            // An 11-digit code is padded to 12, e.g. "12345678901" becomes
                            // "012345678901"; DVCodBarra is left unchanged in this case.
                            prdSkuCodigoBarra.CodBarra = prdSkuCodigoBarra.CodBarra.PadLeft(12, '0');
                            break;
                    }
                } else {
                    // A code that contains any non-digit character gets a check digit only when
                    // its type is TRIO.
                    if (prdSkuCodigoBarra.IdTipoCodigoBarra == (byte)TipoCodigoBarraDominio.TRIO) {
                        prdSkuCodigoBarra.DVCodBarra = prdSkuCodigoBarra.CodBarra.CalculaDVCodBarra();
                    }
                }
            }
        }
    }
}
