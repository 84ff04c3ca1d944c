/*
 * Data class for one customer record. It holds a base price and an optional reseller base price,
 * then fifteen numbered groups (0 to 14), each with a key, a price and a reseller price. After
 * those come a user count, a namespace string, a PackType, an active flag, optional deactivation
 * and update dates, and an email.
 */
using Infrastructure.Enums;

namespace Infrastructure.Entities
{
    public class Licences
    {
        public int LicId { get; set; }
        public string LicCustomerId { get; set; }
        public string LicCustomerName { get; set; }
        public decimal LicPrixModuleDeBase { get; set; }
        /// <summary>
        /// This is the only nullable price; every numbered reseller price below is a plain decimal
        /// that defaults to 0.
        /// </summary>
        public decimal? LicPrixModuleDeBaseReseller { get; set; }
        /// <summary>
        /// Keys 0 and 8 are ints while keys 1 to 7 and 9 to 14 are bools. Code that walks the
        /// numbered groups has to handle those two keys apart from the rest.
        /// </summary>
        public int LicKey0 { get; set; }
        public decimal LicPrix0 { get; set; }
        public decimal LicPrixReseller0 { get; set; }
        public bool LicKey1 { get; set; }
        public decimal LicPrix1 { get; set; }
        public decimal LicPrixReseller1 { get; set; }
        public bool LicKey2 { get; set; }
        public decimal LicPrix2 { get; set; }
        public decimal LicPrixReseller2 { get; set; }
        public bool LicKey3 { get; set; }
        public decimal LicPrix3 { get; set; }
        public decimal LicPrixReseller3 { get; set; }
        public bool LicKey4 { get; set; }
        public decimal LicPrix4 { get; set; }
        public decimal LicPrixReseller4 { get; set; }
        public bool LicKey5 { get; set; }
        public decimal LicPrix5 { get; set; }
        public decimal LicPrixReseller5 { get; set; }
        public bool LicKey6 { get; set; }
        public decimal LicPrix6 { get; set; }
        public decimal LicPrixReseller6 { get; set; }
        public bool LicKey7 { get; set; }
        public decimal LicPrix7 { get; set; }
        public decimal LicPrixReseller7 { get; set; }
        public int LicKey8 { get; set; }
        public decimal LicPrix8 { get; set; }
        public decimal LicPrixReseller8 { get; set; }
        public bool LicKey9 { get; set; }
        public decimal LicPrix9 { get; set; }
        public decimal LicPrixReseller9 { get; set; }
        public bool LicKey10 { get; set; }
        public decimal LicPrix10 { get; set; }
        public decimal LicPrixReseller10 { get; set; }
        public bool LicKey11 { get; set; }
        public decimal LicPrix11 { get; set; }
        public decimal LicPrixReseller11 { get; set; }
        public bool LicKey12 { get; set; }
        public decimal LicPrix12 { get; set; }
        public decimal LicPrixReseller12 { get; set; }
        public bool LicKey13 { get; set; }
        public decimal LicPrix13 { get; set; }
        public decimal LicPrixReseller13 { get; set; }
        public bool LicKey14 { get; set; }
        public decimal LicPrix14 { get; set; }
        public decimal LicPrixReseller14 { get; set; }
        public int LicNumberUser { get; set; }
        public string LicNameSpace { get; set; }
        /// <summary>
        /// PackType members start at 1, so an instance that never had this set holds 0, which
        /// matches no named member.
        /// </summary>
        public PackType LicPackType { get; set; }
        public bool LicIsActive { get; set; }
        /// <summary>
        /// The deactivation date is optional, and nothing in this class ties it to LicIsActive.
        /// </summary>
        public DateTime? LicDeactivationDate { get; set; }
        public DateTime? LicUpdateDate { get; set; }
        public string LicEmail { get; set; }
    }
}
