using System;
using System.Xml.Serialization;

namespace Konverter.Semak.NavOnlineSzamlaSema3
{
    /// <summary>
    /// Egy számla kivonata az online számla szolgáltatás 3.0-s válaszában (invoiceDigest); csak a
    /// program által olvasott elemek.
    /// </summary>
    [XmlRoot("invoiceDigest", Namespace = "http://schemas.nav.gov.hu/OSA/3.0/api")]
    public class InvoiceDigestType
    {
        public string invoiceNumber { get; set; }
        [XmlElement(DataType = "date")]
        public DateTime invoiceIssueDate { get; set; }
        [XmlElement(DataType = "date")]
        public DateTime? invoiceDeliveryDate { get; set; }
        public string supplierTaxNumber { get; set; }
        public string supplierGroupMemberTaxNumber { get; set; }
        public string supplierName { get; set; }
        public string currency { get; set; }
        public decimal? invoiceNetAmount { get; set; }
        public decimal? invoiceVatAmount { get; set; }
        public PaymentMethodType? paymentMethod { get; set; }
        public string transactionId { get; set; }
    }

    /// <summary>
    /// A számla iránya a lekérdezőhöz képest.
    /// </summary>
    public enum InvoiceDirectionType
    {
        INBOUND,
        OUTBOUND
    }

    /// <summary>
    /// A fizetés módja; a sorrend a FizetesModTipus sorrendje.
    /// </summary>
    public enum PaymentMethodType
    {
        TRANSFER,
        CASH,
        CARD,
        VOUCHER,
        OTHER
    }
}
