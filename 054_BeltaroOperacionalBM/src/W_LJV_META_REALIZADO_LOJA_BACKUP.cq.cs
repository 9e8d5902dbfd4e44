/*
 * Holds an immutable, generic row of nineteen columns with value equality, so instances can serve
 * as grouping or dictionary keys. Only the constructor writes the properties. Equals compares all
 * nineteen columns through each type's default comparer. GetHashCode folds the same columns, in
 * the same order, into one hash, which keeps equal rows on equal hashes.
 */
namespace Beltaro.Operacional.BM
{
    public partial class W_LJV_META_REALIZADO_LOJA_BACKUP
    {
        /// <summary>
        /// The row shape GetQueryByParam projects W_LJV_META_REALIZADO_LOJA_BASE into before grouping: one value per
        /// column, in constructor order; two rows are equal when every column is equal.
        /// </summary>
        private sealed class cq<T0, T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13, T14, T15, T16, T17, T18>
        {
            /// <summary>
            /// Each column has its own type parameter, so the shape fits whatever types the
            /// projection supplies. The setter is private, so a row cannot change after
            /// construction and its hash stays stable while it is stored as a key.
            /// </summary>
            public T0 COD_LOJA { get; private set; }
            public T1 CODIGO_FILIAL { get; private set; }
            public T2 DATA_ATENDIMENTO { get; private set; }
            public T3 DESC_LOJA { get; private set; }
            public T4 ID_FILIAL_PFJ { get; private set; }
            public T5 ID_GPECON { get; private set; }
            /// <summary>
            /// ID_BELTARO sits after ID_GPECON rather than in alphabetical order, and the
            /// constructor arguments follow this same order.
            /// </summary>
            public T6 ID_BELTARO { get; private set; }
            public T7 ID_LOJA { get; private set; }
            public T8 NOME_FILIAL { get; private set; }
            public T9 PORC_RECEITA_FIDELIDADE { get; private set; }
            public T10 PORC_RESGATE_FIDELIDADE { get; private set; }
            public T11 QTDE_ITEM_TICKET { get; private set; }
            public T12 QTDE_ITEM_TOTAL { get; private set; }
            public T13 QTDE_TICKET { get; private set; }
            public T14 QTDE_TICKET_FIDELIDADE { get; private set; }
            public T15 QTDE_TICKET_FIDELIDADE_RESGATE { get; private set; }
            public T16 VALOR_MEDIO_TICKET { get; private set; }
            public T17 VALOR_TOTAL { get; private set; }
            public T18 VOLUME { get; private set; }

            /// <summary>
            /// Arguments are positional. Swapping two of the same type, such as two counts,
            /// compiles and stores each value in the other's column.
            /// </summary>
            public cq(T0 cod_loja, T1 codigo_filial, T2 data_atendimento, T3 desc_loja, T4 id_filial_pfj, T5 id_gpecon, T6 id_beltaro, T7 id_loja, T8 nome_filial, T9 porc_receita_fidelidade, T10 porc_resgate_fidelidade, T11 qtde_item_ticket, T12 qtde_item_total, T13 qtde_ticket, T14 qtde_ticket_fidelidade, T15 qtde_ticket_fidelidade_resgate, T16 valor_medio_ticket, T17 valor_total, T18 volume)
            {
                // Each argument is stored once and nothing is validated, so null reference values
                // are kept, and Equals treats them as equal to other nulls.
                COD_LOJA = cod_loja;
                CODIGO_FILIAL = codigo_filial;
                DATA_ATENDIMENTO = data_atendimento;
                DESC_LOJA = desc_loja;
                ID_FILIAL_PFJ = id_filial_pfj;
                ID_GPECON = id_gpecon;
                ID_BELTARO = id_beltaro;
                ID_LOJA = id_loja;
                NOME_FILIAL = nome_filial;
                PORC_RECEITA_FIDELIDADE = porc_receita_fidelidade;
                PORC_RESGATE_FIDELIDADE = porc_resgate_fidelidade;
                QTDE_ITEM_TICKET = qtde_item_ticket;
                QTDE_ITEM_TOTAL = qtde_item_total;
                QTDE_TICKET = qtde_ticket;
                QTDE_TICKET_FIDELIDADE = qtde_ticket_fidelidade;
                QTDE_TICKET_FIDELIDADE_RESGATE = qtde_ticket_fidelidade_resgate;
                VALOR_MEDIO_TICKET = valor_medio_ticket;
                VALOR_TOTAL = valor_total;
                VOLUME = volume;
            }

            /// <summary>
            /// Two rows are equal only when they are the same closed generic type and all nineteen
            /// columns match.
            /// </summary>
            public override bool Equals(object obj)
            {
                // The as operator yields null both for a null argument and for a cq with other
                // type arguments, so either case returns false instead of throwing.
                var o = obj as cq<T0, T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13, T14, T15, T16, T17, T18>;
                // Each column is compared with EqualityComparer<T>.Default, which treats two nulls
                // as equal and otherwise uses the type's own Equals, such as string content for
                // DESC_LOJA. The && chain stops at the first column that differs.
                return o != null && System.Collections.Generic.EqualityComparer<T0>.Default.Equals(COD_LOJA, o.COD_LOJA)
                    && System.Collections.Generic.EqualityComparer<T1>.Default.Equals(CODIGO_FILIAL, o.CODIGO_FILIAL)
                    && System.Collections.Generic.EqualityComparer<T2>.Default.Equals(DATA_ATENDIMENTO, o.DATA_ATENDIMENTO)
                    && System.Collections.Generic.EqualityComparer<T3>.Default.Equals(DESC_LOJA, o.DESC_LOJA)
                    && System.Collections.Generic.EqualityComparer<T4>.Default.Equals(ID_FILIAL_PFJ, o.ID_FILIAL_PFJ)
                    && System.Collections.Generic.EqualityComparer<T5>.Default.Equals(ID_GPECON, o.ID_GPECON)
                    && System.Collections.Generic.EqualityComparer<T6>.Default.Equals(ID_BELTARO, o.ID_BELTARO)
                    && System.Collections.Generic.EqualityComparer<T7>.Default.Equals(ID_LOJA, o.ID_LOJA)
                    && System.Collections.Generic.EqualityComparer<T8>.Default.Equals(NOME_FILIAL, o.NOME_FILIAL)
                    && System.Collections.Generic.EqualityComparer<T9>.Default.Equals(PORC_RECEITA_FIDELIDADE, o.PORC_RECEITA_FIDELIDADE)
                    && System.Collections.Generic.EqualityComparer<T10>.Default.Equals(PORC_RESGATE_FIDELIDADE, o.PORC_RESGATE_FIDELIDADE)
                    && System.Collections.Generic.EqualityComparer<T11>.Default.Equals(QTDE_ITEM_TICKET, o.QTDE_ITEM_TICKET)
                    && System.Collections.Generic.EqualityComparer<T12>.Default.Equals(QTDE_ITEM_TOTAL, o.QTDE_ITEM_TOTAL)
                    && System.Collections.Generic.EqualityComparer<T13>.Default.Equals(QTDE_TICKET, o.QTDE_TICKET)
                    && System.Collections.Generic.EqualityComparer<T14>.Default.Equals(QTDE_TICKET_FIDELIDADE, o.QTDE_TICKET_FIDELIDADE)
                    && System.Collections.Generic.EqualityComparer<T15>.Default.Equals(QTDE_TICKET_FIDELIDADE_RESGATE, o.QTDE_TICKET_FIDELIDADE_RESGATE)
                    && System.Collections.Generic.EqualityComparer<T16>.Default.Equals(VALOR_MEDIO_TICKET, o.VALOR_MEDIO_TICKET)
                    && System.Collections.Generic.EqualityComparer<T17>.Default.Equals(VALOR_TOTAL, o.VALOR_TOTAL)
                    && System.Collections.Generic.EqualityComparer<T18>.Default.Equals(VOLUME, o.VOLUME);
            }

            /// <summary>
            /// Must agree with Equals, so it hashes exactly the nineteen compared columns through
            /// the same default comparers.
            /// </summary>
            public override int GetHashCode()
            {
                // With unchecked, the running product wraps around on overflow instead of throwing
                // OverflowException in a checked build.
                unchecked
                {
                    // Starting at 17 and multiplying by 31 before each add makes the result depend
                    // on column order as well as values. With only two columns hashing to 5 and 7,
                    // the result would be (17*31+5)*31+7 = 532*31+7 = 16499.
                    int h = 17;
                    // The default comparer hashes a null column to 0, and the multiply still
                    // shifts the running value.
                    h = h * 31 + System.Collections.Generic.EqualityComparer<T0>.Default.GetHashCode(COD_LOJA);
                    h = h * 31 + System.Collections.Generic.EqualityComparer<T1>.Default.GetHashCode(CODIGO_FILIAL);
                    h = h * 31 + System.Collections.Generic.EqualityComparer<T2>.Default.GetHashCode(DATA_ATENDIMENTO);
                    h = h * 31 + System.Collections.Generic.EqualityComparer<T3>.Default.GetHashCode(DESC_LOJA);
                    h = h * 31 + System.Collections.Generic.EqualityComparer<T4>.Default.GetHashCode(ID_FILIAL_PFJ);
                    h = h * 31 + System.Collections.Generic.EqualityComparer<T5>.Default.GetHashCode(ID_GPECON);
                    h = h * 31 + System.Collections.Generic.EqualityComparer<T6>.Default.GetHashCode(ID_BELTARO);
                    h = h * 31 + System.Collections.Generic.EqualityComparer<T7>.Default.GetHashCode(ID_LOJA);
                    h = h * 31 + System.Collections.Generic.EqualityComparer<T8>.Default.GetHashCode(NOME_FILIAL);
                    h = h * 31 + System.Collections.Generic.EqualityComparer<T9>.Default.GetHashCode(PORC_RECEITA_FIDELIDADE);
                    h = h * 31 + System.Collections.Generic.EqualityComparer<T10>.Default.GetHashCode(PORC_RESGATE_FIDELIDADE);
                    h = h * 31 + System.Collections.Generic.EqualityComparer<T11>.Default.GetHashCode(QTDE_ITEM_TICKET);
                    h = h * 31 + System.Collections.Generic.EqualityComparer<T12>.Default.GetHashCode(QTDE_ITEM_TOTAL);
                    h = h * 31 + System.Collections.Generic.EqualityComparer<T13>.Default.GetHashCode(QTDE_TICKET);
                    h = h * 31 + System.Collections.Generic.EqualityComparer<T14>.Default.GetHashCode(QTDE_TICKET_FIDELIDADE);
                    h = h * 31 + System.Collections.Generic.EqualityComparer<T15>.Default.GetHashCode(QTDE_TICKET_FIDELIDADE_RESGATE);
                    h = h * 31 + System.Collections.Generic.EqualityComparer<T16>.Default.GetHashCode(VALOR_MEDIO_TICKET);
                    h = h * 31 + System.Collections.Generic.EqualityComparer<T17>.Default.GetHashCode(VALOR_TOTAL);
                    h = h * 31 + System.Collections.Generic.EqualityComparer<T18>.Default.GetHashCode(VOLUME);
                    // Equal rows always give equal hashes. Unequal rows may collide, and Equals
                    // then tells them apart.
                    return h;
                }
            }
        }
    }
}
