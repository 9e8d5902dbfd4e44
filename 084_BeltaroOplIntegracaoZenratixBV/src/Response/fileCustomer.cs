/*
 * Defines a Customer record and RootCustomer, a wrapper whose constructor starts Customer as an
 * empty list so items can be added without a null check. Unlike SaleData, these strings are stored
 * as given, with no trimming.
 */
using System;
using System.Collections.Generic;

namespace Beltaro.Opl.Integracao.Zenratix.BV.Response
{
	public class Customer
	{
		public string Document { get; set; }
		public string CustomerName { get; set; }
		public string CustomerDocument2 { get; set; }
		public byte? Gender { get; set; }
		public byte? MaritalState { get; set; }
		/// <summary>
		/// new DateTime() is default(DateTime), midnight of 1 January year 1, so BirthDate and
		/// CreationDate are non-null on a new instance until set to null.
		/// </summary>
		public DateTime? BirthDate { get; set; } = new DateTime();
		public string ZipCode { get; set; }
		public string Address { get; set; }
		public string Number { get; set; }
		public string AdditionalInfo { get; set; }
		public string Address2 { get; set; }
		public string City { get; set; }
		public string State { get; set; }
		public string Country { get; set; }
		public string EmailAddress { get; set; }
		public string AreaCode { get; set; }
		public string PhoneNumber { get; set; }
		public string MobilePhoneNumber { get; set; }
		public string SourceStoreCode { get; set; }
		public string CustomerCategory { get; set; }
		public string CustomerRaiting { get; set; }
		public string Job { get; set; }
		public DateTime? CreationDate { get; set; } = new DateTime();
	}

	public class RootCustomer
	{
		public List<Customer> Customer { get; set; }

		public RootCustomer()
		{
			Customer = new List<Customer>();
		}
	}
}
