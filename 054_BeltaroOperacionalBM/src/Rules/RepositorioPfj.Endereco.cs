/*
 * Stores one address of a person in the Operacional context and returns the tracked row.
 * PreencheReferencias first fills the lookup ids from the texts, and only then is the incoming row
 * matched, so its HashEndereco includes those ids. An existing row is found by id or else by hash
 * among the person's addresses, and is merged; when none matches, the incoming row is added. The
 * result is saved once, and when it is a main address, a second pass clears the other main flags,
 * copies the address onto TBC_PFJ and saves again.
 */
using System.Linq;

namespace Beltaro.Operacional.BM.Rules.Pfj
{
    public partial class RepositorioPfj
    {
        /// <summary>
        /// Stores a person's address in the Operacional base, as Administrativo's RepositorioPFJ.ResolvePfjEnderecoAdministrativo
        /// does in its own: the address with the id, or else the person's address with the same fields, is updated with the
        /// fields given; otherwise the address is added, its CEP, state, country and municipality ids filled where they can be
        /// found. A main address becomes the person's only main address and is copied onto TBC_PFJ.
        /// </summary>
        public TBC_PFJ_ENDERECO ResolvePfjEnderecoOperacional(TBC_PFJ_ENDERECO pfjendereco)
        {
            if (pfjendereco == null)
                throw new System.Exception("[TBC_PFJ_ENDERECO] não encontrada no contexto de atualização. \n ***Crítica gerada por [ResolvePfjEndereco]***");

            // Runs before matching so that an address sent without ids gets the same ids the
            // stored rows carry, letting the hashes agree.
            PreencheReferencias(pfjendereco);

            TBC_PFJ_ENDERECO endereco;
            if (pfjendereco.ID_PFJ_ENDERECO > 0)
                endereco = contexto.TBC_PFJ_ENDERECO.FirstOrDefault(w => w.ID_PFJ_ENDERECO == pfjendereco.ID_PFJ_ENDERECO);
            else
            {
                // Only new addresses (id zero or below) are matched by content; an id that does
                // not exist yields null and falls through to an insert.
                var hash = HashEndereco(pfjendereco);
                // The rows are loaded with ToList and hashed in memory, because HashEndereco is a
                // .NET method that the query provider cannot translate.
                endereco = contexto.TBC_PFJ_ENDERECO.Where(w => w.ID_PFJ == pfjendereco.ID_PFJ).ToList().FirstOrDefault(w => HashEndereco(w) == hash);
            }

            if (endereco == null)
            {
                // A new main address without a name is stored as "Endereço Principal".
                if (string.IsNullOrEmpty(pfjendereco.NOME_ENDERECO) && pfjendereco.INDICA_PRINCIPAL) pfjendereco.NOME_ENDERECO = "Endereço Principal";
                // A zero ID_BELTARO is copied from the person; if there is no such person,
                // FirstOrDefault leaves it at its default.
                if (pfjendereco.ID_BELTARO == 0)
                    pfjendereco.ID_BELTARO = contexto.TBC_PFJ.Where(f => f.ID_PFJ == pfjendereco.ID_PFJ).Select(s => s.ID_BELTARO).FirstOrDefault();
                contexto.TBC_PFJ_ENDERECO.Add(pfjendereco);
                endereco = pfjendereco;
            }
            else
            {
                // Merge rule: an empty or null incoming field keeps the stored value. For example,
                // a stored LOGRADOURO of "Rua A" with an incoming "" stays "Rua A".
                // INDICA_PRINCIPAL and INATIVO are always overwritten, so false clears them.
                // LX_TIPO_ENDERECO is never merged.
                if (!string.IsNullOrEmpty(pfjendereco.NOME_ENDERECO)) endereco.NOME_ENDERECO = pfjendereco.NOME_ENDERECO;
                if (!string.IsNullOrEmpty(pfjendereco.CNPJ_CPF_COLETA_ENTREGA)) endereco.CNPJ_CPF_COLETA_ENTREGA = pfjendereco.CNPJ_CPF_COLETA_ENTREGA;
                if (!string.IsNullOrEmpty(pfjendereco.INSCR_ESTADUAL)) endereco.INSCR_ESTADUAL = pfjendereco.INSCR_ESTADUAL;
                if (!string.IsNullOrEmpty(pfjendereco.INSCR_MUNICIPAL)) endereco.INSCR_MUNICIPAL = pfjendereco.INSCR_MUNICIPAL;
                if (pfjendereco.LX_TIPO_LOGRADOURO != null) endereco.LX_TIPO_LOGRADOURO = pfjendereco.LX_TIPO_LOGRADOURO;
                if (!string.IsNullOrEmpty(pfjendereco.LOGRADOURO)) endereco.LOGRADOURO = pfjendereco.LOGRADOURO;
                if (!string.IsNullOrEmpty(pfjendereco.NUMERO)) endereco.NUMERO = pfjendereco.NUMERO;
                if (!string.IsNullOrEmpty(pfjendereco.COMPLEMENTO)) endereco.COMPLEMENTO = pfjendereco.COMPLEMENTO;
                if (!string.IsNullOrEmpty(pfjendereco.BAIRRO)) endereco.BAIRRO = pfjendereco.BAIRRO;
                if (pfjendereco.ID_MUNICIPIO != null) endereco.ID_MUNICIPIO = pfjendereco.ID_MUNICIPIO;
                if (!string.IsNullOrEmpty(pfjendereco.MUNICIPIO)) endereco.MUNICIPIO = pfjendereco.MUNICIPIO;
                if (pfjendereco.ID_UF != null) endereco.ID_UF = pfjendereco.ID_UF;
                if (!string.IsNullOrEmpty(pfjendereco.UF)) endereco.UF = pfjendereco.UF;
                if (pfjendereco.ID_CEP != null) endereco.ID_CEP = pfjendereco.ID_CEP;
                if (!string.IsNullOrEmpty(pfjendereco.CEP)) endereco.CEP = pfjendereco.CEP;
                if (pfjendereco.ID_PAIS != null) endereco.ID_PAIS = pfjendereco.ID_PAIS;
                if (!string.IsNullOrEmpty(pfjendereco.PAIS)) endereco.PAIS = pfjendereco.PAIS;
                if (!string.IsNullOrEmpty(pfjendereco.OBS_ENDERECO)) endereco.OBS_ENDERECO = pfjendereco.OBS_ENDERECO;
                endereco.INDICA_PRINCIPAL = pfjendereco.INDICA_PRINCIPAL;
                endereco.INATIVO = pfjendereco.INATIVO;
                if (pfjendereco.EX_ID_PFJ_ENDERECO != null) endereco.EX_ID_PFJ_ENDERECO = pfjendereco.EX_ID_PFJ_ENDERECO;
            }
            // The address is saved before the other addresses are queried, so the exclusion by
            // ID_PFJ_ENDERECO compares against the row as stored.
            contexto.SaveChanges();

            // Each of the person's other addresses loses its main flag, which leaves at most one
            // main address per person after this call.
            if (endereco.INDICA_PRINCIPAL)
            {
                foreach (var outro in contexto.TBC_PFJ_ENDERECO.Where(w => w.ID_PFJ == endereco.ID_PFJ && w.ID_PFJ_ENDERECO != endereco.ID_PFJ_ENDERECO).ToList())
                    outro.INDICA_PRINCIPAL = false;
                // A main address is kept active even when INATIVO was sent as true.
                endereco.INATIVO = false;
                var pfj = contexto.TBC_PFJ.FirstOrDefault(f => f.ID_PFJ == endereco.ID_PFJ);
                if (pfj != null)
                {
                    // The person's own address columns mirror the main address, including empty
                    // values, which overwrite what TBC_PFJ held.
                    pfj.LX_TIPO_LOGRADOURO = endereco.LX_TIPO_LOGRADOURO;
                    pfj.LOGRADOURO = endereco.LOGRADOURO;
                    pfj.NUMERO = endereco.NUMERO;
                    pfj.BAIRRO = endereco.BAIRRO;
                    pfj.COMPLEMENTO = endereco.COMPLEMENTO;
                    pfj.MUNICIPIO = endereco.MUNICIPIO;
                    pfj.ID_MUNICIPIO = endereco.ID_MUNICIPIO;
                    pfj.UF = endereco.UF;
                    pfj.ID_UF = endereco.ID_UF;
                    pfj.ID_PAIS = endereco.ID_PAIS;
                    pfj.ID_CEP = endereco.ID_CEP;
                    pfj.CEP = endereco.CEP;
                    pfj.PAIS = endereco.PAIS;
                    pfj.OBS_ENDERECO = endereco.OBS_ENDERECO;
                    pfj.INSCR_ESTADUAL = endereco.INSCR_ESTADUAL;
                    pfj.INSCR_MUNICIPAL = endereco.INSCR_MUNICIPAL;
                }
                contexto.SaveChanges();
            }
            return endereco;
        }

        /// <summary>The CEP, state, country and municipality ids that the address's texts find (a foreign address: the "Exterior" municipality).</summary>
        private void PreencheReferencias(TBC_PFJ_ENDERECO e)
        {
            // An address is treated as foreign when UF is "EX", or when PAIS is set to anything
            // other than "Brasil". It then takes the "Exterior" municipality if that row exists,
            // and the country id is looked up by name.
            if (e.UF == "EX" || (!string.IsNullOrEmpty(e.PAIS) && e.PAIS != "Brasil"))
            {
                var exterior = contexto.GEO_MUNICIPIO.FirstOrDefault(f => f.DESC_MUNICIPIO == "Exterior");
                if (exterior != null)
                {
                    e.MUNICIPIO = exterior.DESC_MUNICIPIO;
                    e.ID_MUNICIPIO = exterior.ID_MUNICIPIO;
                }
                var pais = contexto.GEO_PAIS.FirstOrDefault(f => f.DESC_PAIS == e.PAIS);
                if (pais != null) e.ID_PAIS = pais.ID_PAIS;
            }
            // A CEP that is not found leaves ID_CEP null.
            if (!string.IsNullOrEmpty(e.CEP) && e.ID_CEP == null)
                e.ID_CEP = contexto.GEO_CEP.Where(f => f.CEP == e.CEP).Select(f => (int?)f.ID_CEP).FirstOrDefault();
            // The state lookup also sets ID_PAIS, replacing a given ID_PAIS whenever ID_UF was
            // missing. For example, UF "SP" with ID_UF null and ID_PAIS 5 takes both ids from the
            // SP row.
            if (!string.IsNullOrEmpty(e.UF) && (e.ID_UF == null || e.ID_PAIS == null))
            {
                var uf = contexto.GEO_UNIDADE_FEDERACAO.FirstOrDefault(f => f.SIGLA_UF == e.UF);
                if (uf != null)
                {
                    e.ID_UF = uf.ID_UF;
                    e.ID_PAIS = uf.ID_PAIS;
                }
            }
            // Municipality names are looked up within the state, so this step needs ID_UF and must
            // come after the state step.
            if (!string.IsNullOrEmpty(e.MUNICIPIO) && e.ID_UF != null && e.ID_MUNICIPIO == null)
                e.ID_MUNICIPIO = contexto.GEO_MUNICIPIO.Where(f => f.DESC_MUNICIPIO == e.MUNICIPIO && f.ID_UF == e.ID_UF).Select(f => (int?)f.ID_MUNICIPIO).FirstOrDefault();
        }

        /// <summary>The address's fields joined in RepositorioPFJ.GetHashEndereco's order: equal texts are the same address.</summary>
        private static string HashEndereco(TBC_PFJ_ENDERECO e)
        {
            // Concat writes null as empty, so a null field and an empty field give the same text.
            // Trim only removes spaces at the two ends.
            return string.Concat(new object[] { e.LX_TIPO_ENDERECO, e.NOME_ENDERECO, e.CNPJ_CPF_COLETA_ENTREGA, e.INSCR_ESTADUAL, e.INSCR_MUNICIPAL,
                e.LX_TIPO_LOGRADOURO, e.LOGRADOURO, e.NUMERO, e.COMPLEMENTO, e.BAIRRO, e.ID_MUNICIPIO, e.MUNICIPIO, e.ID_UF, e.UF, e.ID_CEP, e.CEP,
                e.ID_PAIS, e.PAIS, e.OBS_ENDERECO }).Trim();
        }
    }
}
