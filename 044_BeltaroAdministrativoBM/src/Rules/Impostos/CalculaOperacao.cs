/*
 * Evaluates arithmetic and comparison formulas held as text, and builds such text from tax formula
 * items. CalculaExpressao tokenizes a string onto a stack, evaluates parenthesized groups by
 * recursion, reduces division, then multiplication, then addition and subtraction, and finally
 * applies comparisons, which yield 1 or 0. GetExpression walks formula items in list order, looks
 * up each value from the tax, its invoice item or the partial tax results, and writes operators,
 * separators and values into one string. CalculaExpressao strips the spaces that GetExpression
 * adds around operators. GetFakeExpression writes the same structure with every value as 0, and
 * the four Operacao classes each wrap one decimal behind IOperacao.Valor.
 */
using Beltaro.Business.Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Beltaro.Administrativo.BM.Rules.Impostos
{
    /// <summary>
    /// Holds no fields, so each call works only on its arguments.
    /// </summary>
    public class CalculaOperacao
    {
        /// <summary>
        /// Função que realiza operações matemáticas *, +, / e - utilizando pilhas para guardar as expressões a serem calculadas
        /// </summary>
        /// <param name="expr">expressão matemática a ser utilizada no cálculo, podendo estar com parenteses e precisa estar completa</param>
        /// <returns>Retorna o resultado da expressão matemática</returns>
        public decimal CalculaExpressao(string expr)
        {
            // Lowercasing first lets "True" or "FALSE" match the replacements, so boolean text
            // becomes 1 or 0 and compares with "==" like any number. Dropping spaces means every
            // character read below must be a token character.
            expr = expr.ToLower();
            expr = expr.Replace(" ", "");
            expr = expr.Replace("true", "1");
            expr = expr.Replace("false", "0");
            // The stack holds numbers and operators alike as strings, with the last token read on
            // top. numberT collects the digits and dots of the number being read until a non-digit
            // ends it.
            Stack<string> stack = new Stack<string>();
            string numberT = "";
            for (int i = 0; i < expr.Length; i++)
            {
                string t = expr.Substring(i, 1);
                // This guard keeps Substring(i, 2) from running past the end on the final
                // character.
                if (i < expr.Length - 1)
                {
                    // Two-character operators are checked before single characters so "<=" is not
                    // split into "<" and "=". The pending number is pushed only when there is one,
                    // since a ')' just before the operator has already pushed its value.
                    string tt = expr.Substring(i, 2);

                    if (tt == "<=" || tt == ">=" || tt == "==")
                    {
                        if (numberT != "") stack.Push(numberT);
                        numberT = "";
                        stack.Push(tt);
                        i++;
                        continue;
                    }
                }

                char c = t.ToCharArray()[0];

                // Any non-number character ends the pending number, so "12+3" pushes "12" before
                // "+".
                if (!Char.IsDigit(c) && c != '.')
                {
                    if (numberT != "")
                    {
                        stack.Push(numberT);
                        numberT = "";
                    }
                }

                // Scans forward to the ')' that matches this '(', counting nested openings in div
                // so an inner ')' closes only its own group. The text between is evaluated by a
                // recursive call and pushed as one number. The scan stops with i on the ')', which
                // the outer loop's increment then steps over. With no matching ')', the rest of
                // the string becomes the group.
                if (t.Equals("("))
                {
                    string sub = "";
                    i++;
                    int div = 0;
                    for (; i < expr.Length; i++)
                    {
                        t = expr.Substring(i, 1);
                        if (t.Equals("("))
                            div++;
                        if (t.Equals(")"))
                            if (div == 0) break;
                            else
                                div--;
                        sub += t;
                    }
                    stack.Push(CalculaExpressao(sub).ToString());
                }
                else if (t.Equals("+") || t.Equals("-") || t.Equals("*") || t.Equals("/") || t.Equals("<") || t.Equals(">"))
                    stack.Push(t);
                else if (Char.IsDigit(c) || c == '.')
                {
                    numberT += t;
                    // A second dot in the same number, as in "1.2.3", splits the text into three
                    // parts and is rejected.
                    if (numberT.Split('.').Length > 2)
                        throw new Exception("Invalid decimal.");

                    // A number at the very end has no following character to flush it, so it is
                    // pushed here.
                    if (i == expr.Length - 1)
                        stack.Push(numberT);
                }
                else
                    throw new Exception("Invalid character.");
            }

            // Stack enumeration starts at the top, so lExp holds the tokens in reverse reading
            // order: "2+3" gives 3, +, 2. All index arithmetic below depends on this order.
            List<string> lExp = stack.ToList();

            // This branch is chosen when the first token in reading order is an arithmetic
            // operator, the last is not, and the count is even and above two, as for a leading
            // sign.
            if (lExp.Count > 2 && lExp.Count % 2 == 0 && lExp[0] != "+" && lExp[0] != "-" && lExp[0] != "*" && lExp[0] != "/"
                && (lExp[lExp.Count - 1] == "+" || lExp[lExp.Count - 1] == "-" || lExp[lExp.Count - 1] == "*" || lExp[lExp.Count - 1] == "/"))
            {
                List<string> lInverted = new List<string>();

                lExp.ForEach(f => lInverted.Add(f));

                // Reverses the tokens back into reading order. A leading "-" gets a "0" before it
                // and any other leading operator is dropped. For "-5+3", lExp is 3, +, 5, - and
                // becomes "0-5+3", which evaluates to -2.
                for (int i = 0; i < lExp.Count; i++)
                {
                    lInverted[lExp.Count - 1 - i] = lExp[i];
                }

                if (lInverted[0] == "-")
                    lInverted.Insert(0, "0");
                else
                    lInverted.RemoveAt(0);

                lExp = lInverted;

                string innerExp = "";
                lExp.ForEach(f => innerExp += f);

                // The rebuilt text is evaluated afresh and its result becomes the only stack
                // entry. lExp is emptied so the final Pop reads that result.
                stack.Clear();
                stack.Push(CalculaExpressao(innerExp).ToString());

                lExp = new List<string>();
            }
            else
            {
                // Operators are reduced in three passes, division, multiplication, then addition and
                // subtraction together, each scanning from the end of the reversed list, that is left
                // to right, so "10-2-3" is 5 and "1-2+3" is 2. After a reduction the result sits at
                // proc - 1; the index is set there, so the loop's decrement moves on to the next
                // operator and "10/2/5" is reduced as (10/2)/5.
                for (int proc = (lExp.Count - 2); proc >= 0; proc--)
                {
                    if (lExp[proc] == "/")
                    {
                        // lExp[proc + 1] is the left operand in reading order and lExp[proc - 1]
                        // the right, so this computes left / right. "." and "," are swapped around
                        // Convert.ToDecimal, and the stored result is given "." again, so tokens
                        // in the list keep "." as their decimal mark.
                        lExp[proc] = (Convert.ToDecimal(lExp[proc + 1].ToString().Replace(".", ",")) / Convert.ToDecimal(lExp[proc - 1].ToString().Replace(".", ","))).ToString().Replace(",", ".");
                        lExp.RemoveAt(proc + 1);
                        lExp.RemoveAt(proc - 1);
                        proc = proc - 1;
                    }
                }

                for (int proc = (lExp.Count - 2); proc >= 0; proc--)
                {
                    if (lExp[proc] == "*")
                    {
                        lExp[proc] = (Convert.ToDecimal(lExp[proc + 1].ToString().Replace(".", ",")) * Convert.ToDecimal(lExp[proc - 1].ToString().Replace(".", ","))).ToString().Replace(",", ".");
                        lExp.RemoveAt(proc + 1);
                        lExp.RemoveAt(proc - 1);
                        proc = proc - 1;
                    }
                }

                for (int proc = (lExp.Count - 2); proc >= 0; proc--)
                {
                    if (lExp[proc] == "+" || lExp[proc] == "-")
                    {
                        // Addition and subtraction share one pass so they apply in reading order.
                        // The sign factor turns "a-b" into a + (-1)·b.
                        lExp[proc] = (Convert.ToDecimal(lExp[proc + 1].ToString().Replace(".", ",")) + (lExp[proc] == "+" ? 1m : -1m) * Convert.ToDecimal(lExp[proc - 1].ToString().Replace(".", ","))).ToString().Replace(",", ".");
                        lExp.RemoveAt(proc + 1);
                        lExp.RemoveAt(proc - 1);
                        proc = proc - 1;
                    }
                }

                // The passes above leave comparison operators untouched. For a well-formed
                // expression without a leading sign, lExp now holds a single value or values
                // joined only by <, >, <=, >= or ==.
                decimal rr = default(decimal);
                if (lExp != null && lExp.Count > 0)
                    stack.Clear();

                // Pushing lExp from index 0 puts the first token in reading order on top, so the
                // Pops below take operands left to right.
                for (int l = 0; l < lExp.Count; l++)
                {
                    stack.Push(lExp[l]);
                }

                // Each round pops the left operand, the operator and the right operand, pushes the
                // result back on top, and repeats. "2+3<6" arrives here as 5 < 6 and yields 1, and
                // chained comparisons apply left to right.
                while (stack.Count >= 3)
                {
                    decimal n1 = Convert.ToDecimal(stack.Pop().Replace(".", ","));
                    string op = stack.Pop();
                    decimal n2 = Convert.ToDecimal(stack.Pop().Replace(".", ","));

                    switch (op)
                    {
                        case "+":
                            rr = Decimal.Add(n1, n2);
                            break;
                        case "-":
                            rr = (n1 - n2);
                            break;
                        case "/":
                            rr = (n1 / n2);
                            break;
                        case "*":
                            rr = (n1 * n2);
                            break;
                        case "<":
                            rr = (decimal)((n1 < n2) ? 1 : 0);
                            break;
                        case ">":
                            rr = (decimal)((n1 > n2) ? 1 : 0);
                            break;
                        case "<=":
                            rr = (decimal)((n1 <= n2) ? 1 : 0);
                            break;
                        case ">=":
                            rr = (decimal)((n1 >= n2) ? 1 : 0);
                            break;
                        case "==":
                            rr = (decimal)((n2 == n1) ? 1 : 0);
                            break;
                    }
                    stack.Push(rr.ToString());
                }


                // Two entries remain for a lone signed value such as "-5", where lExp is 5, - and
                // the operator sits on top. The try reads a number first; converting "-" throws.
                // The catch rebuilds the stack from lExp, because the failed Pop already removed
                // an entry, then reads the operator and the value. Only "+" and "-" set rr; any
                // other operator leaves rr as it was.
                if (stack.Count == 2)
                {
                    string lastOp = string.Empty;
                    decimal back = default(decimal);
                    try
                    {
                        back = Convert.ToDecimal(stack.Pop().Replace(".", ","));
                        lastOp = stack.Pop();
                    }
                    catch
                    {
                        if (lExp.Count == 2)
                        {
                            stack.Clear();
                            for (int l = 0; l < lExp.Count; l++)
                            {
                                stack.Push(lExp[l]);
                            }
                            lastOp = stack.Pop();
                            back = Convert.ToDecimal(stack.Pop().Replace(".", ","));
                        }
                    }

                    switch (lastOp)
                    {
                        case "+":
                            rr = back;
                            break;
                        case "-":
                            rr = -back;
                            break;
                    }

                    stack.Push(rr.ToString());


                }
            }

            // The result is the top entry. An empty expression leaves nothing on the stack, so
            // this Pop throws InvalidOperationException.
            return Convert.ToDecimal(stack.Pop().Replace(".", ","));
        }

        /// <summary>
        /// Builds the expression text for one tax from the formula items whose INCIDE_APOS_BASE
        /// equals incideAposBase, taken in list order.
        /// </summary>
        public string GetExpression(ItemImposto imposto, IList<LCF_FORMULA_ITEM> lFormulasItem, IList<ItemImposto> lImpostoRegraParcial, bool? incideAposBase = false)
        {
            StringBuilder sFinalExpression = new StringBuilder();
            string ret = string.Empty;

            foreach (LCF_FORMULA_ITEM formitem in lFormulasItem.Where(w => w.INCIDE_APOS_BASE == incideAposBase))
            {
                decimal node = 0;

                // An opening group is written only when the item also has an operator: first
                // LX_OPERADOR_SEPARADOR, the operator placed before the group, then '('.
                if (!string.IsNullOrEmpty(formitem.LX_OPERADOR) && formitem.LX_SEPARADOR == "(")
                {
                    if (!string.IsNullOrEmpty(formitem.LX_OPERADOR_SEPARADOR))
                        sFinalExpression.Append(formitem.LX_OPERADOR_SEPARADOR);
                    sFinalExpression.Append(formitem.LX_SEPARADOR);
                }


                // Values of other taxes come from the first entry in lImpostoRegraParcial with
                // this item's ID_IMPOSTO, so on duplicate IDs the list order decides which entry
                // is used.
                if (formitem.LX_CAMPO == "ValorImposto" || formitem.LX_CAMPO == "BaseImposto")
                    node = Util.ConvertNomeCampoToObjeto(
                            lImpostoRegraParcial
                                .Where(w => (w.IdImposto == formitem.ID_IMPOSTO))
                                .ToList()
                                .FirstOrDefault(),
                            formitem.LX_CAMPO
                        );
                else if (formitem.LX_CAMPO == "PorcMva" || formitem.LX_CAMPO == "PorcReducaoBase" || formitem.LX_CAMPO == "PorcDiferimento" || formitem.LX_CAMPO == "PorcAliquota")
                {
                    // Percent fields are read from the tax itself, with PorcAliquota read under
                    // the name "Aliquota". Positive values are scaled to fractions, so 18 becomes
                    // 0.18; zero and negative values stay as they are.
                    node = Util.ConvertNomeCampoToObjeto(imposto, (formitem.LX_CAMPO == "PorcAliquota" ? "Aliquota" : formitem.LX_CAMPO));
                    if (formitem.LX_CAMPO.Contains("Porc") && node > 0) node = node / 100;

                }
                else
                {
                    // EntradaNumerica is a constant stored on the item, or 0 when it is unset. Any
                    // other field name is read from the tax's invoice item.
                    if (formitem.LX_CAMPO == "EntradaNumerica")
                        node = formitem.ENTRADA_NUMERICA.HasValue ? formitem.ENTRADA_NUMERICA.Value : 0;
                    else
                        node = Util.ConvertNomeCampoToObjeto(imposto.ItemNF, formitem.LX_CAMPO);
                }

                // Each value is written after its own operator, so the first item's operator leads
                // the text; the cleanup below removes a leading "+".
                sFinalExpression.Append(formitem.LX_OPERADOR);
                sFinalExpression.Append(node.ToString());

                // A closing group writes ')' and then the operator separator that follows it.
                if (!string.IsNullOrEmpty(formitem.LX_SEPARADOR) && formitem.LX_SEPARADOR == ")")
                {
                    sFinalExpression.Append(formitem.LX_SEPARADOR);
                    if (!string.IsNullOrEmpty(formitem.LX_OPERADOR_SEPARADOR))
                        sFinalExpression.Append(formitem.LX_OPERADOR_SEPARADOR);
                }


            }

            if (!string.IsNullOrEmpty(sFinalExpression.ToString()))
            {
                // Any comma, such as a decimal comma from ToString, becomes a dot. A '+' after
                // '(', '*', '/', '+' or '-' is dropped, and "0(" and ")0" lose their zero.
                ret = sFinalExpression.ToString()
                                    .Replace(",", ".")
                                    .Replace("(+", "(")
                                    .Replace("*+", "*")
                                    .Replace("/+", "/")
                                    .Replace("++", "+")
                                    .Replace("-+", "-")
                                    .Replace("0(", "(")
                                    .Replace(")0", ")");

                // Text that does not open with '(' is wrapped in one pair and cleaned again, since
                // wrapping can create a new "(+". For example, items "+" with 100 then "*" with
                // PorcAliquota 18 give "+100*0.18", then "(+100*0.18)", then "(100*0.18)".
                if (!string.IsNullOrEmpty(ret) && ret.Substring(0, 1) != "(")
                {
                    ret = "(" + ret + ")";
                    ret = ret.Replace(",", ".")
                                .Replace("(+", "(")
                                .Replace("*+", "*")
                                .Replace("/+", "/")
                                .Replace("++", "+")
                                .Replace("-+", "-");
                }

                // The spaces around operators are for display only, since CalculaExpressao removes
                // them before parsing.
                ret = ret.Replace("+", " + ").Replace("-", " - ").Replace("*", " * ").Replace("/", " / ");
            }

            return ret;
        }

        /// <summary>
        /// Writes the same operator and group structure as GetExpression for all items, with no
        /// INCIDE_APOS_BASE filter and no value lookup. Every value is 0, so items "+" and "*" give
        /// "(0*0)".
        /// </summary>
        public string GetFakeExpression(List<LCF_FORMULA_ITEM> lFormulasItem)
        {
            StringBuilder sFinalExpression = new StringBuilder();
            string ret = string.Empty;

            foreach (LCF_FORMULA_ITEM formitem in lFormulasItem)
            {
                decimal node = 0;

                if (!string.IsNullOrEmpty(formitem.LX_OPERADOR) && formitem.LX_SEPARADOR == "(")
                {
                    if (!string.IsNullOrEmpty(formitem.LX_OPERADOR_SEPARADOR))
                        sFinalExpression.Append(formitem.LX_OPERADOR_SEPARADOR);
                    sFinalExpression.Append(formitem.LX_SEPARADOR);
                }

                // Both branches give 0, so the field name has no effect on the text.
                if (formitem.LX_CAMPO == "ValorImposto" || formitem.LX_CAMPO == "BaseImposto")
                    node = 0;
                else
                    node = 0;

                sFinalExpression.Append(formitem.LX_OPERADOR);
                sFinalExpression.Append(node.ToString());

                if (!string.IsNullOrEmpty(formitem.LX_SEPARADOR) && formitem.LX_SEPARADOR == ")")
                {
                    sFinalExpression.Append(formitem.LX_SEPARADOR);
                    if (!string.IsNullOrEmpty(formitem.LX_OPERADOR_SEPARADOR))
                        sFinalExpression.Append(formitem.LX_OPERADOR_SEPARADOR);
                }


            }

            // The cleanup matches GetExpression, except that "0(" and ")0" are kept and no spaces
            // are added.
            if (!string.IsNullOrEmpty(sFinalExpression.ToString()))
            {
                ret = sFinalExpression.ToString()
                                    .Replace(",", ".")
                                    .Replace("(+", "(")
                                    .Replace("*+", "*")
                                    .Replace("/+", "/")
                                    .Replace("++", "+")
                                    .Replace("-+", "-");

                if (!string.IsNullOrEmpty(ret) && ret.Substring(0, 1) != "(")
                {
                    ret = "(" + ret + ")";
                    ret = ret.Replace(",", ".")
                                .Replace("(+", "(")
                                .Replace("*+", "*")
                                .Replace("/+", "/")
                                .Replace("++", "+")
                                .Replace("-+", "-");
                }
            }

            return ret;
        }

    }

    /// <summary>
    /// Stores the decimal given to the constructor and returns it unchanged through the read-only
    /// Valor; no division takes place in this class.
    /// </summary>
    public class OperacaoDivisao : IOperacao
    {
        private decimal valorInicial = default(decimal);

        public OperacaoDivisao(decimal v)
        {
            this.valorInicial = v;
        }

        public decimal Valor
        {
            get { return this.valorInicial; }
        }
    }

    /// <summary>
    /// Same shape as OperacaoDivisao: a fixed decimal from the constructor, returned as is by
    /// Valor.
    /// </summary>
    public class OperacaoMultiplicacao : IOperacao
    {
        private decimal valorInicial = default(decimal);

        public OperacaoMultiplicacao(decimal v)
        {
            this.valorInicial = v;
        }

        public decimal Valor
        {
            get { return this.valorInicial; }
        }
    }

    /// <summary>
    /// Same shape as OperacaoDivisao: Valor returns the constructor's decimal unchanged.
    /// </summary>
    public class OperacaoSoma : IOperacao
    {
        private decimal valorInicial = default(decimal);

        public OperacaoSoma(decimal v)
        {
            this.valorInicial = v;
        }

        public decimal Valor
        {
            get { return this.valorInicial; }
        }
    }

    /// <summary>
    /// Same shape as OperacaoDivisao: Valor returns the constructor's decimal unchanged.
    /// </summary>
    public class OperacaoSubtracao : IOperacao
    {
        private decimal valorInicial = default(decimal);

        public OperacaoSubtracao(decimal v)
        {
            this.valorInicial = v;
        }

        public decimal Valor
        {
            get { return this.valorInicial; }
        }
    }
}
