/*
 * Parses an XML string and strips namespaces from its element names through the recursive
 * RemoveNamespaces. It then resolves each search key to the text or attribute value of the first
 * matching element.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
namespace Beltaro.Adm.NF.BV.Helper
{
    public static class XmlBvHelper
    {
        public static Dictionary<string, string> ExtrairInfoXMLOriginalImportado(string xmlOrginalImportado, List<string> tagsPesquisa)
        {
            var resultados = new Dictionary<string, string>();

            try
            {
                XDocument xmlDoc = XDocument.Parse(xmlOrginalImportado);
                // Without this, elements in a default namespace would not match the plain names
                // passed to Descendants.
                RemoveNamespaces(xmlDoc.Root);

                foreach (var tagPesquisa in tagsPesquisa)
                {
                    // A key such as "a@b" splits into element "a" and attribute "b"; a key with no
                    // '@' or more than one goes to the else branch as a plain element name.
                    string[] partes = tagPesquisa.Split('@');
                    if (partes.Length == 2)
                    {
                        string nomeABuscar = partes[0];
                        string valorDoAtributo = partes[1];

                        var elemento = xmlDoc.Descendants(nomeABuscar).FirstOrDefault();
                        if (elemento != null)
                        {
                            var atributo = elemento.Attribute(valorDoAtributo);
                            if (atributo != null)
                            {
                                // Keys whose element or attribute is absent are left out of the
                                // dictionary rather than mapped to an empty value.
                                resultados[tagPesquisa] = atributo.Value;
                            }
                        }
                    }
                    else
                    {
                        var elemento = xmlDoc.Descendants(tagPesquisa).FirstOrDefault();

                        if (elemento != null)
                        {
                            // Value gives the concatenated text of the element and all its
                            // descendants.
                            resultados[tagPesquisa] = elemento.Value;
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Any failure is rethrown as a general Exception, with the original kept as
                // InnerException.
                throw new System.Exception($"Erro ao tentar extrair informações do XML original importado", ex);
            }

            return resultados;
        }

        private static void RemoveNamespaces(XElement element)
        {
            // Remover namespace do elemento atual
            element.Name = element.Name.LocalName;

            // Remover namespaces dos atributos
            foreach (var attr in element.Attributes().Where(a => a.IsNamespaceDeclaration).ToList())
            {
                attr.Remove();
            }

            // Recursivamente remover namespaces em elementos filhos
            foreach (var child in element.Elements())
            {
                RemoveNamespaces(child);
            }
        }
    }
}
