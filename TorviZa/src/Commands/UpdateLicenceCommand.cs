/*
 * Holds the values for updating a licence record by LicId. LicKey0 and LicKey8 are ints while
 * LicKey1 to LicKey7 and LicKey9 to LicKey13 are bools, alongside a user count, a PackType, an
 * active flag, two nullable dates and an email.
 */
using TorviZa.Enums;
using System;

namespace TorviZa.Commands
{
    public class UpdateLicenceCommand
    {

        public int LicId { get; set; }

        public int LicKey0 { get; set; }

        public bool LicKey1 { get; set; }

        public bool LicKey2 { get; set; }

        public bool LicKey3 { get; set; }

        public bool LicKey4 { get; set; }

        public bool LicKey5 { get; set; }

        public bool LicKey6 { get; set; }

        public bool LicKey7 { get; set; }

        public int LicKey8 { get; set; }

        public bool LicKey9 { get; set; }

        public bool LicKey10 { get; set; }

        public bool LicKey11 { get; set; }

        public bool LicKey12 { get; set; }

        public bool LicKey13 { get; set; }

        public int LicNumberUser { get; set; }

        /// <summary>
        /// Left unassigned, LicPackType is 0, which matches no PackType member.
        /// </summary>
        public PackType LicPackType { get; set; }

        public bool LicIsActive { get; set; }

        public DateTime? LicDeactivationDate{ get; set; }

        public DateTime? LicUpdateDate { get; set; }

        public string LicEmail { get; set; }           
        
    }
}
