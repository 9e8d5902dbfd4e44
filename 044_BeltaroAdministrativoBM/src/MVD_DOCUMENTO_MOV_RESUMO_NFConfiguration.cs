/*
 * Fluent configuration for MVD_DOCUMENTO_MOV_RESUMO_NF with no rules; its table, identity key and
 * three foreign keys come from the entity's attributes.
 */
using Beltaro.Administrativo.BM;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Administrativo.BM {

    public class MVD_DOCUMENTO_MOV_RESUMO_NFConfiguration : EntityTypeConfiguration<MVD_DOCUMENTO_MOV_RESUMO_NF> {
        public MVD_DOCUMENTO_MOV_RESUMO_NFConfiguration() {
        }
    }
}
