using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Beltaro.Tools;

namespace Beltaro.Federado.BM
{
    #region Entities

    #region MVD_DOC_TIPO_OPERACAO

    /// <summary>
    /// 
    /// Tabela para controle das operações com prerrogativa de emissão de cada documento.
    /// </summary>
    [Audit(AuditType.None)]
    [Table("MVD_DOC_TIPO_OPERACAO", Schema="LX_MVD")]
    public class MVD_DOC_TIPO_OPERACAO
    {
        /// <summary>
        /// 
        /// ID da operação.
        /// </summary>
        [Key]
        [Column("ID_OPERACAO", TypeName="smallint", Order=0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [Display(Name=@"Id Lcf Operacao")]
        [ForeignKey("LCF_OPERACAO")]
        public Int16 ID_OPERACAO { get; set; }
        
        /// <summary>
        /// 
        /// ID do tipo de documento de emissão do documento de movimento.
        /// </summary>
        [Key]
        [Column("ID_DOCUMENTO_TIPO", TypeName="smallint", Order=1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [Display(Name=@"Id Mvd Documento")]
        [ForeignKey("MVD_DOCUMENTO_TIPO")]
        public Int16 ID_DOCUMENTO_TIPO { get; set; }
        
        /// <summary>
        /// ForeignKey("MVD_DOCUMENTO_TIPO") on ID_DOCUMENTO_TIPO names this property, so renaming
        /// it breaks the link unless the attribute string is changed too. Its other end is the
        /// MVD_DOC_TIPO_OPERACAO_LISTA collection, which the InverseProperty on MVD_DOCUMENTO_TIPO
        /// pairs with it.
        /// </summary>
        public virtual MVD_DOCUMENTO_TIPO MVD_DOCUMENTO_TIPO { get; set; } // FK_MVD_DOC_TIPO_OPERACAO_01
        /// <summary>
        /// ForeignKey("LCF_OPERACAO") on ID_OPERACAO points at this property by name. Each row
        /// pairs one operation with one document type, so this reference and the one above are
        /// always set together.
        /// </summary>
        public virtual LCF_OPERACAO LCF_OPERACAO { get; set; } // FK_MVD_DOC_TIPO_OPERACAO_02
    }
    
    /// <summary>
    /// Both key columns are marked DatabaseGenerated None. ID_OPERACAO is key order 0 and
    /// ID_DOCUMENTO_TIPO is order 1, so callers must supply both values, and adding the same pair
    /// twice conflicts on the composite key. Code that finds a row by key values must pass them in
    /// that order.
    /// </summary>
    public class MVD_DOC_TIPO_OPERACAOConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<MVD_DOC_TIPO_OPERACAO>
    {
        /// <summary>
        /// This adds no fluent rules, so the data annotations on the entity are its whole mapping.
        /// In Entity Framework 6, any fluent call added here takes precedence over a conflicting
        /// attribute.
        /// </summary>
        public MVD_DOC_TIPO_OPERACAOConfiguration()
        {
        }
    }
    
    #endregion
    
    #region MVD_DOCUMENTO_TIPO

    /// <summary>
    /// 
    /// Tabela para controle dos tipos de emissão de docs de movimento.
    /// </summary>
    /// <remarks>
    /// 70721 - 05/03/2021 - Sequência por filial.<br></br>Motivação: Controlar quais tipos de documento terão a sequência carregada na ABA FILIAIS&lt;br>Solução: Adicionado o campo INDICA_SEQUENCIA_FILIAIS liberando o acesso a SEQUENCIA Filial.
    /// 
    /// 074290 - 30/04/2021 - Nova configuração para os tipos de documentos<br></br>Motivação: Viabilidade da emissão de documentos fiscais não locais<br></br>Solução: Adição do campo ID_MODELO_FISCAL
    /// </remarks>
    [Audit(AuditType.None)]
    [Table("MVD_DOCUMENTO_TIPO", Schema="LX_MVD")]
    public class MVD_DOCUMENTO_TIPO
    {
        /// <summary>
        /// 
        /// ID do tipo de documento de emissão do documento de movimento.
        /// </summary>
        [Key]
        [Column("ID_DOCUMENTO_TIPO", TypeName="smallint", Order=0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [Display(Name=@"Id Mvd Documento")]
        public Int16 ID_DOCUMENTO_TIPO { get; set; }
        
        /// <summary>
        /// 
        /// Sigla do tipo de emissão.
        /// </summary>
        [Column("SIGLA_DOCUMENTO_TIPO", TypeName="varchar", Order=1)]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(10)]
        public String SIGLA_DOCUMENTO_TIPO { get; set; }
        
        /// <summary>
        /// 
        /// Descrição do tipo de documento.
        /// </summary>
        [Column("DESC_DOCUMENTO_TIPO", TypeName="varchar", Order=2)]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(40)]
        public String DESC_DOCUMENTO_TIPO { get; set; }
        
        /// <summary>
        /// 
        /// Indica se o documento tipo gera quebra de sequencia.
        /// </summary>
        [Column("INDICA_QUEBRA_SEQUENCIA", TypeName="bit", Order=3)]
        [Required]
        public Boolean INDICA_QUEBRA_SEQUENCIA { get; set; }
        
        /// <summary>
        /// 
        /// Tipo de numeração
        /// </summary>
        [Column("LX_TIPO_NUMERACAO", TypeName="tinyint", Order=4)]
        [Required]
        [FunctionalPoint(@"DomainName[LX_TIPO_NUMERACAO]")]
        public Byte LX_TIPO_NUMERACAO { get; set; }
        
        /// <summary>
        /// 
        /// Tamanho do campo numero no documento de movimento.
        /// </summary>
        [Column("TAMANHO_NUMERO", TypeName="tinyint", Order=5)]
        [Required]
        public Byte TAMANHO_NUMERO { get; set; }
        
        /// <summary>
        /// 
        /// Indica se o documento funciona com o campo série
        /// </summary>
        [Column("INDICA_SERIE", TypeName="bit", Order=6)]
        [Required]
        public Boolean INDICA_SERIE { get; set; }
        
        /// <summary>
        /// 
        /// Identificador do Modelo Fiscal para Controle dos Modelos na Emissão de Documentos
        /// </summary>
        [Column("ID_MODELO_FISCAL", TypeName="int", Order=7)]
        [Display(Name=@"Id Lcf Modelo Fiscal")]
        [ForeignKey("LCF_MODELO_FISCAL")]
        public Int32? ID_MODELO_FISCAL { get; set; }
        
        /// <summary>
        /// 
        /// Indica se o registro foi inativado.
        /// </summary>
        [Column("INATIVO", TypeName="bit", Order=8)]
        public Boolean? INATIVO { get; set; }
        
        /// <summary>
        /// 
        /// Indica se o documento permite utilizar sequência por filial ou não
        /// </summary>
        [Column("INDICA_SEQUENCIA_FILIAL", TypeName="bit", Order=9)]
        [Required]
        public Boolean INDICA_SEQUENCIA_FILIAL { get; set; }
        /// <summary>
        /// ID_MODELO_FISCAL is Int32?, so this relation is optional. Document types with no fiscal
        /// model keep a null key, and this property then loads as null, so callers must check it
        /// before use.
        /// </summary>
        public virtual LCF_MODELO_FISCAL LCF_MODELO_FISCAL { get; set; } // FK_MVD_DOCUMENTO_TIPO_01
        
        #region Navigation properties

        /// <summary>
        /// The string must match the navigation property name on MVD_DOC_TIPO_OPERACAO exactly,
        /// because it is what ties this collection to FK_MVD_DOC_TIPO_OPERACAO_01.
        /// </summary>
        [InverseProperty("MVD_DOCUMENTO_TIPO")]
        public virtual ICollection<MVD_DOC_TIPO_OPERACAO> MVD_DOC_TIPO_OPERACAO_LISTA { get; set; } // FK_MVD_DOC_TIPO_OPERACAO_01
        /// <summary>
        /// This pairs the collection with the MVD_DOCUMENTO_TIPO reference on
        /// MVD_DOCUMENTO_OBSERVACAO_SIGLA. Renaming that reference requires changing this string as
        /// well.
        /// </summary>
        [InverseProperty("MVD_DOCUMENTO_TIPO")]
        public virtual ICollection<MVD_DOCUMENTO_OBSERVACAO_SIGLA> MVD_DOCUMENTO_OBSERVACAO_SIGLA_LISTA { get; set; } // FK_MVD_DOCUMENTO_OBSERVACAO_SIGLA_01
        
        #endregion
    }
    
    /// <summary>
    /// The constructor adds no fluent rules, so the key, lengths and links all come from the
    /// attributes on MVD_DOCUMENTO_TIPO. ID_DOCUMENTO_TIPO is DatabaseGenerated None, so new rows
    /// need an id supplied by the caller.
    /// </summary>
    public class MVD_DOCUMENTO_TIPOConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<MVD_DOCUMENTO_TIPO>
    {
        public MVD_DOCUMENTO_TIPOConfiguration()
        {
        }
    }
    
    #endregion
    
    #region FIN_FERIADO

    /// <summary>
    /// 
    /// Tabela referente aos feriados por região.
    /// </summary>
    /// <remarks>
    /// 51232 - 17/01/2019 - Adequação da entidade para refletir as alterações da Tarefa01<br></br>
    /// Motivação: adequação das entidades do Beltaro ao dicionário de dados.<br></br>
    /// Solução: enriquecimento da entidade FIN_FERIADO.
    /// 
    /// 075221 - 09/08/2021 - Em qual cidade será execuado o Faturamento de CTe para cidade Antada e Difereida?<br></br>Motivo: Verificar a partir de qual data que o trecho é aceita para ser faturado.<br></br>Solução: Adicionado os campos: Data do Feriado, Descrição e Indica Todo Ano.
    /// </remarks>
    [Audit(AuditType.None)]
    [Table("FIN_FERIADO", Schema="LX_FIN")]
    public class FIN_FERIADO
    {
        /// <summary>
        /// 
        /// ID do feriado.
        /// </summary>
        [Key]
        [Column("ID_FERIADO", TypeName="int", Order=0)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(10)]
        public Int32 ID_FERIADO { get; set; }
        
        /// <summary>
        /// 
        /// Data do feriado.
        /// </summary>
        [Column("DATA_FERIADO", TypeName="datetime", Order=1)]
        [Required]
        [Precision(23)]
        [Scale(3)]
        public DateTime DATA_FERIADO { get; set; }
        
        /// <summary>
        /// 
        /// Descrição do feriado.
        /// </summary>
        [Column("DESC_FERIADO", TypeName="varchar", Order=2)]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(90)]
        public String DESC_FERIADO { get; set; }
        
        /// <summary>
        /// 
        /// Indica se o feriado é todo ano.
        /// </summary>
        [Column("INDICA_TODO_ANO", TypeName="bit", Order=3)]
        [Required]
        [Precision(1)]
        public Boolean INDICA_TODO_ANO { get; set; }
        
        /// <summary>
        /// 
        /// ID do país do feriado.
        /// </summary>
        [Column("ID_PAIS", TypeName="smallint", Order=4)]
        [Required]
        [ForeignKey("GEO_PAIS")]
        [Precision(5)]
        public Int16 ID_PAIS { get; set; }
        
        /// <summary>
        /// 
        /// ID da Unidade da Federação do feriado.
        /// </summary>
        [Column("ID_UF", TypeName="smallint", Order=5)]
        [ForeignKey("GEO_UNIDADE_FEDERACAO")]
        [Precision(5)]
        public Int16? ID_UF { get; set; }
        
        /// <summary>
        /// 
        /// ID do município do feriado.
        /// </summary>
        [Column("ID_MUNICIPIO", TypeName="int", Order=6)]
        [ForeignKey("GEO_MUNICIPIO")]
        [Precision(10)]
        public Int32? ID_MUNICIPIO { get; set; }
        
        /// <summary>
        /// 
        /// Identificador de Referencia de Unidade
        /// </summary>
        [Column("ID_BELTARO_LOCAL", TypeName="int", Order=7)]
        public Int32? ID_BELTARO_LOCAL { get; set; }
        
        /// <summary>
        /// ID_MUNICIPIO is nullable, so this reference is null for holidays that are not tied to
        /// one municipality.
        /// </summary>
        public virtual GEO_MUNICIPIO GEO_MUNICIPIO { get; set; } // FK_FIN_FERIADO_03
        /// <summary>
        /// ID_PAIS is Int16 and marked Required, so every holiday belongs to a country even when
        /// the state and municipality are left empty.
        /// </summary>
        public virtual GEO_PAIS GEO_PAIS { get; set; } // FK_FIN_FERIADO_01
        /// <summary>
        /// ID_UF is nullable, so this reference is null for holidays that are not tied to one
        /// state. The country, state and municipality keys are stored independently, and nothing
        /// here checks that a given municipality lies in the given state.
        /// </summary>
        public virtual GEO_UNIDADE_FEDERACAO GEO_UNIDADE_FEDERACAO { get; set; } // FK_FIN_FERIADO_02
    }
    
    /// <summary>
    /// The constructor adds no fluent rules. ID_FERIADO is an Identity column, so its value is
    /// assigned by the database on insert, and any value set before saving is replaced.
    /// </summary>
    public class FIN_FERIADOConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<FIN_FERIADO>
    {
        public FIN_FERIADOConfiguration()
        {
        }
    }
    
    #endregion
    
    #region LCF_FINALIDADE

    /// <summary>
    /// 
    /// Tabela/schema/domínio referente a finalidade das operações.
    /// </summary>
    [Audit(AuditType.None)]
    [Table("LCF_FINALIDADE", Schema="LX_LCF")]
    public class LCF_FINALIDADE
    {
        /// <summary>
        /// 
        /// Id da Finalidade
        /// </summary>
        [Key]
        [Column("ID_FINALIDADE", TypeName="smallint", Order=0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [Display(Name=@"Id Lcf Finalidade")]
        public Int16 ID_FINALIDADE { get; set; }
        
        /// <summary>
        /// 
        /// Descrição da finalida
        /// </summary>
        [Column("DESC_FINALIDADE", TypeName="varchar", Order=1)]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(40)]
        public String DESC_FINALIDADE { get; set; }
        
        /// <summary>
        /// 
        /// Indica se a finalidade é recomendada para itens
        /// </summary>
        [Column("INDICA_PRODUTO", TypeName="bit", Order=2)]
        [Required]
        [Precision(1)]
        public Boolean INDICA_PRODUTO { get; set; }
        
        /// <summary>
        /// 
        /// Indica se a finalidade é recomendada para itens fiscais
        /// </summary>
        [Column("INDICA_ITEM_FISCAL", TypeName="bit", Order=3)]
        [Required]
        [Precision(1)]
        public Boolean INDICA_ITEM_FISCAL { get; set; }
        
        /// <summary>
        /// 
        /// Indica se a finalidade é recomendada para nota fiscal de entrada
        /// </summary>
        [Column("INDICA_NF_ENTRADA", TypeName="bit", Order=4)]
        [Required]
        [Precision(1)]
        public Boolean INDICA_NF_ENTRADA { get; set; }
        
        /// <summary>
        /// 
        /// Indica se a finalidade é recomendada para nota fiscal de saída
        /// </summary>
        [Column("INDICA_NF_SAIDA", TypeName="bit", Order=5)]
        [Required]
        [Precision(1)]
        public Boolean INDICA_NF_SAIDA { get; set; }
        
        /// <summary>
        /// 
        /// Indica se a finalidade é recomendada para a movimentação de estoque
        /// </summary>
        [Column("INDICA_STK_MOV", TypeName="bit", Order=6)]
        [Required]
        [Precision(1)]
        public Boolean INDICA_STK_MOV { get; set; }
        
        /// <summary>
        /// 
        /// Indica se o registro esta inativo ou não
        /// </summary>
        [Column("INATIVO", TypeName="bit", Order=7)]
        [Required]
        [Precision(1)]
        public Boolean INATIVO { get; set; }
        
        #region Navigation properties

        /// <summary>
        /// LCF_IMPOSTO_REGRA holds three references to LCF_FINALIDADE: LCF_FINALIDADE,
        /// LCF_FINALIDADE1 and LCF_FINALIDADE2. Without these InverseProperty names, Entity
        /// Framework cannot tell which foreign key feeds which collection, and model building fails
        /// or mismatches them.
        /// </summary>
        [InverseProperty("LCF_FINALIDADE")]
        public virtual ICollection<LCF_IMPOSTO_REGRA> LCF_IMPOSTO_REGRA_LISTA { get; set; } // FK_LCF_IMPOSTO_REGRA_01
        /// <summary>
        /// This pairs with LCF_FINALIDADE1, through FK_LCF_IMPOSTO_REGRA_15. The suffix numbers are
        /// the only difference between the three links, so each string must stay matched to its own
        /// collection.
        /// </summary>
        [InverseProperty("LCF_FINALIDADE1")]
        public virtual ICollection<LCF_IMPOSTO_REGRA> LCF_IMPOSTO_REGRA_LISTA1 { get; set; } // FK_LCF_IMPOSTO_REGRA_15
        /// <summary>
        /// This pairs with LCF_FINALIDADE2, through FK_LCF_IMPOSTO_REGRA_16.
        /// </summary>
        [InverseProperty("LCF_FINALIDADE2")]
        public virtual ICollection<LCF_IMPOSTO_REGRA> LCF_IMPOSTO_REGRA_LISTA2 { get; set; } // FK_LCF_IMPOSTO_REGRA_16
        /// <summary>
        /// This collection holds only the rule operations that point at this purpose through
        /// FK_LCF_IMPOSTO_REGRA_OPERACAO_01.
        /// </summary>
        [InverseProperty("LCF_FINALIDADE")]
        public virtual ICollection<LCF_IMPOSTO_REGRA_OPERACAO> LCF_IMPOSTO_REGRA_OPERACAO_LISTA { get; set; } // FK_LCF_IMPOSTO_REGRA_OPERACAO_01
        [InverseProperty("LCF_FINALIDADE")]
        public virtual ICollection<LCF_IMPOSTO_TEXTO_LEGAL> LCF_IMPOSTO_TEXTO_LEGAL_LISTA { get; set; } // FK_LCF_IMPOSTO_TEXTO_LEGAL_01
        [InverseProperty("LCF_FINALIDADE")]
        public virtual ICollection<LCF_OPERACAO_FINALIDADE> LCF_OPERACAO_FINALIDADE_LISTA { get; set; } // FK_LCF_OPERACAO_FINALIDADE_01
        /// <summary>
        /// LCF_REGRA_CFOP also references LCF_FINALIDADE twice, so this collection and the next are
        /// kept apart only by the InverseProperty names.
        /// </summary>
        [InverseProperty("LCF_FINALIDADE")]
        public virtual ICollection<LCF_REGRA_CFOP> LCF_REGRA_CFOP_LISTA { get; set; } // FK_LCF_REGRA_CFOP_01
        /// <summary>
        /// This pairs with LCF_FINALIDADE1 on LCF_REGRA_CFOP, through FK_LCF_REGRA_CFOP_14.
        /// </summary>
        [InverseProperty("LCF_FINALIDADE1")]
        public virtual ICollection<LCF_REGRA_CFOP> LCF_REGRA_CFOP_LISTA1 { get; set; } // FK_LCF_REGRA_CFOP_14
        
        #endregion
    }
    
    /// <summary>
    /// The constructor adds no fluent rules. ID_FINALIDADE is DatabaseGenerated None, so new
    /// purposes need an id supplied by the caller.
    /// </summary>
    public class LCF_FINALIDADEConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<LCF_FINALIDADE>
    {
        public LCF_FINALIDADEConfiguration()
        {
        }
    }
    
    #endregion
    
    #region GEO_CEP

    /// <summary>
    /// 
    /// 
    /// Tabela/Schema/Dominio GEO&lt;br /&gt; Objetivo: armazenar a relação de logradouro e seu CEP&lt;br /&gt; Campos Específicos:&lt;br /&gt; - ID_CEP: define o indice de chave primaria da tabela;&lt;br /&gt; - LX_TIPO_LOGRADOURO: determina o tipo de logradouro de acordo com a lista do dominio: 0 - Padrão/CEP da Rua Principal, 1 - Edifício/Condomínio, 2 - Praça, 3 -
    /// Órgão Público, 4 - Outros, 5 - Rua, 6 - Avenida, definido por padrão conforme descrição&lt;br /&gt; - LOGRADOURO: determina a descrição do logradouro/endereço&lt;br /&gt; - BAIRRO: determina a descrição do bairro onde esta localizado o logradouro/endereço&lt;br /&gt; - CEP: determina a numeração do logradouro/endereço&lt;br /&gt; - MUNICIPIO: determina a descrição do municipio onde esta localizado o logradouro/endereço&lt;br /&gt; - UF: determina a sigla da UF do municipio onde esta localizado o logradouro/endereço&lt;br /&gt; - ID_MUNICIPIO: controla a forign key para a tabela de municipios (GEO_MUNICIPIO)&lt;br
    /// /&gt; - OBS: quando necessário determinar algumas observações sobre o logradouro/endereço&lt;br /&gt; - INATIVO: determina se o registro esta inativo ou não&lt;br /&gt; /&gt;
    /// </summary>
    [Audit(AuditType.None)]
    [Table("GEO_CEP", Schema="LX_GEO")]
    public class GEO_CEP
    {
        /// <summary>
        /// 
        /// Id do Cep
        /// </summary>
        [Key]
        [Column("ID_CEP", TypeName="int", Order=0)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        public Int32 ID_CEP { get; set; }
        
        /// <summary>
        /// 
        /// Tipo de logradouro
        /// 
        /// 0 - Padrão/CEP da Rua Principal
        /// 1 - Edifício/Condomínio
        /// 2 - Praça
        /// 3 - Órgão Público
        /// 4 - Outros
        /// 5 - Rua
        /// 6 - Avenida
        /// </summary>
        [Column("LX_TIPO_LOGRADOURO", TypeName="tinyint", Order=1)]
        [Required]
        [Precision(3)]
        [FunctionalPoint(@"DomainName[LxTipoLogradouro]")]
        public Byte LX_TIPO_LOGRADOURO { get; set; }
        
        /// <summary>
        /// 
        /// Logradouro
        /// </summary>
        [Column("LOGRADOURO", TypeName="varchar", Order=2)]
        [MaxLength(60)]
        public String LOGRADOURO { get; set; }
        
        /// <summary>
        /// 
        /// Bairro
        /// </summary>
        [Column("BAIRRO", TypeName="varchar", Order=3)]
        [MaxLength(40)]
        public String BAIRRO { get; set; }
        
        /// <summary>
        /// 
        /// Numero de Cep
        /// </summary>
        [Column("CEP", TypeName="varchar", Order=4)]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(9)]
        public String CEP { get; set; }
        
        /// <summary>
        /// 
        /// Descrição do município
        /// </summary>
        [Column("MUNICIPIO", TypeName="varchar", Order=5)]
        [MaxLength(60)]
        public String MUNICIPIO { get; set; }
        
        /// <summary>
        /// 
        /// Sigla da UF
        /// </summary>
        [Column("UF", TypeName="varchar", Order=6)]
        [MaxLength(10)]
        public String UF { get; set; }
        
        /// <summary>
        /// 
        /// Identificador do município do cep
        /// </summary>
        [Column("ID_MUNICIPIO", TypeName="int", Order=7)]
        [ForeignKey("GEO_MUNICIPIO")]
        public Int32? ID_MUNICIPIO { get; set; }
        
        /// <summary>
        /// 
        /// Observações
        /// </summary>
        [Column("OBS", TypeName="varchar", Order=8)]
        [MaxLength(150)]
        public String OBS { get; set; }
        
        /// <summary>
        /// 
        /// Indica se o registro esta inativo ou não
        /// </summary>
        [Column("INATIVO", TypeName="bit", Order=9)]
        [Required]
        [Precision(1)]
        public Boolean INATIVO { get; set; }
        
        /// <summary>
        /// ID_MUNICIPIO is nullable, so a postal code can exist with only the MUNICIPIO and UF text
        /// filled in, and this reference is then null. Those text columns are not kept in step with
        /// the linked municipality by anything here.
        /// </summary>
        public virtual GEO_MUNICIPIO GEO_MUNICIPIO { get; set; } // FK_GEO_CEP_01
        
        #region Navigation properties

        /// <summary>
        /// GEO_REGIAO_MEMBRO references GEO_CEP twice, as GEO_CEP and GEO_CEP1. This string ties
        /// the collection to FK_GEO_REGIAO_MEMBRO_02.
        /// </summary>
        [InverseProperty("GEO_CEP")]
        public virtual ICollection<GEO_REGIAO_MEMBRO> GEO_REGIAO_MEMBRO_LISTA { get; set; } // FK_GEO_REGIAO_MEMBRO_02
        /// <summary>
        /// This pairs with GEO_CEP1, through FK_GEO_REGIAO_MEMBRO_22. Swapping the two names would
        /// swap the contents of the two collections.
        /// </summary>
        [InverseProperty("GEO_CEP1")]
        public virtual ICollection<GEO_REGIAO_MEMBRO> GEO_REGIAO_MEMBRO_LISTA1 { get; set; } // FK_GEO_REGIAO_MEMBRO_22
        
        #endregion
    }
    
    /// <summary>
    /// The constructor adds no fluent rules. ID_CEP is an Identity column, and CEP is limited to 9
    /// characters.
    /// </summary>
    public class GEO_CEPConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<GEO_CEP>
    {
        public GEO_CEPConfiguration()
        {
        }
    }
    
    #endregion
    
    #region GEO_MUNICIPIO

    /// <summary>
    /// 
    /// Tabela/Schema/Domínio do GEO&lt;br /&gt; Objetivos: registrar os municipios disponíveis nos estados da federação&lt;br /&gt; Campos Específicos: &lt;br /&gt; - ID_MUNICIPIO: controla a numeração do municipio de forma a evitar numerações duplicadas na mesma tabela e numeração livre de outras tabelas&lt;br /&gt; - ID_UF: controla a foreign key para o estado&lt;br /&gt; - DESC_MUNICIPIO: descrição do nome da cidade&lt;br
    /// /&gt; - SIGLA_MUNICIPIO: sigla a partir de 3 caracteres do nome do municipio&lt;br /&gt; - COD_MUNICIPIO_IBGE: referente a tabela de códigos de municipios do IBGE&lt;br /&gt; - CODIGO_DE_AREA: numeração usualmente utilizada como o DDD do municipio&lt;br /&gt; - INATIVO: identifica se o registro esta inativo&lt;br /&gt; /&gt;
    /// </summary>
    [Audit(AuditType.None)]
    [Table("GEO_MUNICIPIO", Schema="LX_GEO")]
    public class GEO_MUNICIPIO
    {
        /// <summary>
        /// 
        /// Id do Município
        /// </summary>
        [Key]
        [Column("ID_MUNICIPIO", TypeName="int", Order=0)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        public Int32 ID_MUNICIPIO { get; set; }
        
        /// <summary>
        /// 
        /// Id da Unidade da Federação
        /// </summary>
        [Column("ID_UF", TypeName="smallint", Order=1)]
        [Required]
        [ForeignKey("GEO_UNIDADE_FEDERACAO")]
        [Precision(5)]
        public Int16 ID_UF { get; set; }
        
        /// <summary>
        /// 
        /// Descrição do Município
        /// </summary>
        [Column("DESC_MUNICIPIO", TypeName="varchar", Order=2)]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(60)]
        public String DESC_MUNICIPIO { get; set; }
        
        /// <summary>
        /// 
        /// Sigla do município, 3 letras
        /// </summary>
        [Column("SIGLA_MUNICIPIO", TypeName="varchar", Order=3)]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(10)]
        public String SIGLA_MUNICIPIO { get; set; }
        
        /// <summary>
        /// 
        /// Código do IBGE
        /// </summary>
        [Column("COD_MUNICIPIO_IBGE", TypeName="varchar", Order=4)]
        [MaxLength(10)]
        public String COD_MUNICIPIO_IBGE { get; set; }
        
        /// <summary>
        /// 
        /// Código de área do município
        /// </summary>
        [Column("CODIGO_DE_AREA", TypeName="smallint", Order=5)]
        [Precision(5)]
        public Int16? CODIGO_DE_AREA { get; set; }
        
        /// <summary>
        /// 
        /// Indica se o registro esta inativo ou não
        /// </summary>
        [Column("INATIVO", TypeName="bit", Order=6)]
        [Required]
        [Precision(1)]
        public Boolean INATIVO { get; set; }
        
        /// <summary>
        /// ID_UF is Int16 and marked Required, so every municipality belongs to one state.
        /// </summary>
        public virtual GEO_UNIDADE_FEDERACAO GEO_UNIDADE_FEDERACAO { get; set; } // FK_GEO_MUNICIPIO_01
        
        #region Navigation properties

        /// <summary>
        /// This collection pairs with the GEO_MUNICIPIO reference on FIN_FERIADO. It holds only
        /// holidays whose ID_MUNICIPIO points at this municipality, not holidays set at the state
        /// or country level.
        /// </summary>
        [InverseProperty("GEO_MUNICIPIO")]
        public virtual ICollection<FIN_FERIADO> FIN_FERIADO_LISTA { get; set; } // FK_FIN_FERIADO_03
        [InverseProperty("GEO_MUNICIPIO")]
        public virtual ICollection<GEO_CEP> GEO_CEP_LISTA { get; set; } // FK_GEO_CEP_01
        [InverseProperty("GEO_MUNICIPIO")]
        public virtual ICollection<GEO_REGIAO_MEMBRO> GEO_REGIAO_MEMBRO_LISTA { get; set; } // FK_GEO_REGIAO_MEMBRO_03
        [InverseProperty("GEO_MUNICIPIO")]
        public virtual ICollection<LCF_CLASSIFICACAO_SERVICO> LCF_CLASSIFICACAO_SERVICO_LISTA { get; set; } // FK_LCF_CLASSIFICACAO_SERVICO_02
        /// <summary>
        /// LCF_IMPOSTO_REGRA references GEO_MUNICIPIO twice, so this collection and the next are
        /// kept apart only by their InverseProperty names, through FK_LCF_IMPOSTO_REGRA_02 and
        /// FK_LCF_IMPOSTO_REGRA_17.
        /// </summary>
        [InverseProperty("GEO_MUNICIPIO")]
        public virtual ICollection<LCF_IMPOSTO_REGRA> LCF_IMPOSTO_REGRA_LISTA { get; set; } // FK_LCF_IMPOSTO_REGRA_02
        /// <summary>
        /// This pairs with GEO_MUNICIPIO1 on LCF_IMPOSTO_REGRA.
        /// </summary>
        [InverseProperty("GEO_MUNICIPIO1")]
        public virtual ICollection<LCF_IMPOSTO_REGRA> LCF_IMPOSTO_REGRA_LISTA1 { get; set; } // FK_LCF_IMPOSTO_REGRA_17
        
        #endregion
    }
    
    /// <summary>
    /// The constructor adds no fluent rules. ID_MUNICIPIO is an Identity column and is assigned by
    /// the database on insert.
    /// </summary>
    public class GEO_MUNICIPIOConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<GEO_MUNICIPIO>
    {
        public GEO_MUNICIPIOConfiguration()
        {
        }
    }
    
    #endregion
    
    #endregion
}
