/*
 * Reads order items from the first worksheet of an .xlsx workbook with a forward-only
 * OpenXmlReader. The first row only has to have at least two cells. Each later row starts a
 * GalralioPedidoItem filled from PedidoItemData, and its cells in columns A to E set the SKU, add
 * to the quantity and set the limit, planned and original delivery dates. Cell text comes from
 * GetCellValue, which resolves shared strings. The parsing helpers throw with the SKU in the
 * message when a value cannot be read. A row whose SKU repeats an earlier one updates the earlier
 * item.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Beltaro.Operacional.Compra.BV.AlteracaoStatusPedidoItem;
using Beltaro.Operacional.Compra.BV.Infrastructure.Models;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;

namespace Beltaro.Operacional.Compra.BV.Infrastructure
{
	internal class ExcelHelper
	{
		internal static HashSet<GalralioPedidoItem> ReadExcelPedidoCompra(Stream stream, PedidoItemData data)
		{
			var result = new HashSet<GalralioPedidoItem>();

			using (var spreadsheet = SpreadsheetDocument.Open(stream, false))
			{
				// A workbook with two or more worksheets is refused instead of one being picked.
				if (spreadsheet.WorkbookPart.WorksheetParts.Count() > 1)
					throw new Exception("O arquivo possui mais de uma planilha. Deixe somente uma planilha.");

				var workSheetPart = spreadsheet.WorkbookPart.WorksheetParts.First();
				var stringTable = spreadsheet.WorkbookPart.SharedStringTablePart.SharedStringTable;

				var isFirst = true;
				var columnReference = 0;

				using (OpenXmlReader reader = OpenXmlReader.Create(workSheetPart))
				{
					while (reader.Read())
					{
                        if (reader.ElementType == typeof(Row))
						{
							if (isFirst)
							{
								var headers = (Row)reader.LoadCurrentElement();
								if (headers.Descendants<Cell>().Count() < 2)
									throw new Exception("A planilha nao esta no formato correto. A planilha deve ter as colunas Codigo, Quantidade.");
							}

							if (!isFirst)
							{

								var pedidoItem = new GalralioPedidoItem(true)
								{
									IdGalralioPedido = data.IdGalralioPedido,
									IdOperacaoFinalidade = data.IdOperacaoFinalidade,
									IdCondicaoPagamento = data.IdCondicaoPagamento,
									DescCondicaoPgto = data.DescCondicaoPgto,
									NumeroPedido = data.NumeroPedido,
									DescStatus = data.DescStatus,
									DataEntregaLimite = data.DataEntregaLimite,
									DataEntregaPrevista = data.DataEntregaPrevista,
									NumItemFornecedor = data.NumItemFornecedor,
									IdPedidoStatus = data.IdPedidoStatus
								};

								// Steps into the row's first cell. ReadNextSibling then walks the
								// cells left to right, so column A is read before B and the SKU is
								// known when a quantity or date fails.
								reader.ReadFirstChild();

								do
								{
									if (reader.ElementType == typeof(Cell))
									{
										var cell = (Cell)reader.LoadCurrentElement();
										var cellValue = GetCellValue(stringTable, cell);
										// A number cell holds the raw value, always written with a
										// dot; a text cell holds what was typed, in the server's
										// culture.
										var cultura = cell.DataType == null || cell.DataType.Value == CellValues.Number ? CultureInfo.InvariantCulture : CultureInfo.CurrentCulture;

										

										// Keeps only the digits of the reference, giving the row
										// number: "B12" becomes 12. Cells in rows before
										// data.Linha are skipped.
										columnReference = int.Parse(string.Join("", Regex.Split(cell.CellReference.Value, @"[^\d]")));
										if (columnReference >= data.Linha)
										{

										// Only the first character of the reference selects the
										// field, so "C7" is routed to the limit delivery date.
										switch (cell.CellReference.Value.Substring(0, 1))
										{
											case "A":
												pedidoItem.CodSku = GetCodigoSku(cellValue);
												if (string.IsNullOrWhiteSpace(pedidoItem.CodSku))
													break;

												// If the SKU was already read in an earlier row,
												// that item replaces the new one. A row with SKU 123
												// and quantity 2, followed by one with 123 and 3,
												// leaves one item "00123" to which both 2 and 3 were
												// added.
												pedidoItem = result.FirstOrDefault(f => f.CodSku.Equals(pedidoItem.CodSku)) ?? pedidoItem;
												break;

											case "B":
												pedidoItem.QtdePedido += GetQuantidade(cellValue, pedidoItem.CodSku, cultura);
												break;

											case "C":
												if (string.IsNullOrWhiteSpace(cellValue))
													pedidoItem.DataEntregaLimite = data.DataEntregaLimite;
												else
													pedidoItem.DataEntregaLimite = GetDataEntrega(cellValue, pedidoItem.CodSku, "limite", cultura);
												break;

											case "D":
												if (string.IsNullOrWhiteSpace(cellValue))
													pedidoItem.DataEntregaPrevista = data.DataEntregaPrevista;
												else
													pedidoItem.DataEntregaPrevista = GetDataEntrega(cellValue, pedidoItem.CodSku, "prevista", cultura);
												break;

											case "E":
												// An empty original-date cell falls back to the
												// order's planned date.
												if (string.IsNullOrWhiteSpace(cellValue))
													pedidoItem.DataEntregaOriginal = data.DataEntregaPrevista;
												else
													pedidoItem.DataEntregaOriginal = GetDataEntrega(cellValue, pedidoItem.CodSku, "original", cultura);
												break;
										}
										}
									}
								} while (reader.ReadNextSibling());

								// Rows whose A cell is empty or missing are dropped.
								if (!string.IsNullOrEmpty(pedidoItem.CodSku))
									result.Add(pedidoItem);
							}

							isFirst = false;
						}
					}
				}
			}

			return result;
		}

		/// <summary>
		/// A number is read as an OLE Automation date, whose whole part counts days and whose
		/// fraction is the time of day, so a value ending in .5 is noon. Other text goes through
		/// DateTime.TryParse in the current culture, and anything else throws.
		/// </summary>
		private static DateTime GetDataEntrega(string value, string codigoSku, string tipoDeEntrega, IFormatProvider cultura)
		{
			DateTime date = DateTime.Now;
			double _value = 0;
			if (double.TryParse(value, NumberStyles.Float | NumberStyles.AllowThousands, cultura, out _value))
				return DateTime.FromOADate(_value);
			else
			{
				if (DateTime.TryParse(value, out date))
					return date;
				else
					throw new Exception(string.Format("Nao conseguiu converter a data de entrega {0} para o SKU {1}.", tipoDeEntrega, codigoSku));
			}


		}
		/// <summary>
		/// AllowExponent lets values stored in exponent form parse: "1E2" gives 100.
		/// </summary>
		private static decimal GetQuantidade(string value, string codigoSku, IFormatProvider cultura)
		{
			decimal quantidade = default(decimal);

			if (!decimal.TryParse(value, NumberStyles.Number | NumberStyles.AllowExponent, cultura, out quantidade))
				throw new Exception(string.Format("Nao conseguiu converter a quantidade para o SKU {0}.", codigoSku));


			return quantidade;


		}

		/// <summary>
		/// Trims and left-pads to five characters: " 123 " becomes "00123". Longer codes keep their
		/// length, and null or empty stays as given.
		/// </summary>
		private static string GetCodigoSku(string value)
		{
			if (string.IsNullOrEmpty(value))
				return value;

			return value.Trim().PadLeft(5, '0');


		}
		 
		private static string GetCellValue(SharedStringTable sharedStringTable, Cell cell)
		{
			//If the cell contains no value, return an empty string
			if (cell.CellValue == null)
				return string.Empty;
			string value = cell.CellValue.InnerXml;

			if (cell.DataType != null && cell.DataType.Value == CellValues.SharedString)
			{
				// For a shared string the cell value is an index into the workbook's string table,
				// so "4" returns the text of the fifth entry.
				return sharedStringTable.ChildElements[Int32.Parse(value)].InnerText;
			}
			else
			{
				return value;
			}
		}
	}
}
