/*
 * Holds one calculation run's settings and results as serializable properties: loja and filial
 * keys, a romaneio date range, the process id, totals, elapsed time text, error message, status
 * and the correction flag. RomaneioItemModel and RomaneioModel declare no members.
 */
using System;

namespace Beltaro.Operacional.Estoque.Calculo.BV.Model
{
    [Serializable]
    public class ParametroModel
    {
        public string codLoja { get; set; }

        public string codFilial { get; set; }

        public int? idFilial { get; set; }

        public int? idLoja { get; set; }

        public DateTime? dataHoraProcesso { get; set; }

        public DateTime? dataRomaneio { get; set; }

        public DateTime? dataRomaneioFim { get; set; }

        public long? idEtlProcessoCalculaEstoque { get; set; }

        public int? totalAtendimentos { get; set; }

        public int? totalAtendimentosCancelados { get; set; }

        public int? totalRomaneiosCorrigidos { get; set; }

        public string timeExec { get; set; }

        public string msgErro { get; set; }

        public byte? statusProcesso { get; set; }

        public bool corrigirRomaneiosDivergentes { get; set; }

        /// <summary>
        /// Builds a key from the ids and puts 0 for a missing one, so idLoja 12 with no idFilial
        /// gives CalculoEstoqueRomaneio_12_0.
        /// </summary>
        public string GetParameters()
            => $"CalculoEstoqueRomaneio_{idLoja ?? 0}_{idFilial ?? 0}";
    }

    public class RomaneioItemModel { }

    public class RomaneioModel { }
}
