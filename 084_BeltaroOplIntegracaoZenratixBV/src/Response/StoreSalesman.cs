/*
 * Plain data classes for the store and salesman records exchanged with the platform. Their only
 * logic is the relation through StoreCode: each Salesman row names the Store it belongs to.
 * Nullable flags, numbers and dates keep an absent value distinct from false, zero or a default
 * date.
 */
using System;

namespace Beltaro.Opl.Integracao.Zenratix.BV.Response
{
    /// <summary>
    /// Store row of the product-side exchange; terminals and salesmen point to it by StoreCode.
    /// </summary>
    public class Store
    {
        /// <summary>
        /// Document identifies the store, while StoreCode is the key that salesman rows refer to.
        /// </summary>
        public string Document { get; set; }
        public string StoreCode { get; set; }
        public string StoreName { get; set; }
        public string ZipCode { get; set; }
        public string Address { get; set; }
        public string Number { get; set; }
        public string AdditionalInfo { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Country { get; set; }
        /// <summary>
        /// Null means the active state was not given, which is distinct from false.
        /// </summary>
        public bool? Active { get; set; }
        /// <summary>
        /// SourceCompanyId is numeric, while SourceStoreGroupId is kept as text.
        /// </summary>
        public int? SourceCompanyId { get; set; }
        public string SourceStoreGroupId { get; set; }
        public string Email { get; set; }
        public string AreaCode { get; set; }
        public string PhoneNumber { get; set; }
        public string StateDocument { get; set; }
        public string LocalDocument { get; set; }
    }

    /// <summary>
    /// Salesman row of the product-side exchange, one per store the salesman works in.
    /// </summary>
    public class Salesman
    {
        /// <summary>
        /// StoreCode must match a Store.StoreCode, and a salesman working in several stores appears
        /// once per store.
        /// </summary>
        public string StoreCode { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string Document { get; set; }
        public DateTime? BirthDate { get; set; }
        /// <summary>
        /// Gender is carried as a raw nullable byte.
        /// </summary>
        public byte? Gender { get; set; }
        public DateTime? CreationDate { get; set; }
        public DateTime? ChangedDate { get; set; }
        public string Job { get; set; }
        public string ZipCode { get; set; }
        public string Address { get; set; }
        public string Number { get; set; }
        public string AdditionalInfo { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Country { get; set; }
        public string Email { get; set; }
        public bool? Manager { get; set; }
        public bool? CashOperator { get; set; }
        /// <summary>
        /// Inactive is the opposite sense of Store.Active, and null leaves the state unset.
        /// </summary>
        public bool? Inactive { get; set; }
        /// <summary>
        /// Together, ActiveStartDate and ActiveEndDate bound the salesman's active period, and
        /// either may be null.
        /// </summary>
        public DateTime? ActiveStartDate { get; set; }
        public DateTime? ActiveEndDate { get; set; }
    }
}
