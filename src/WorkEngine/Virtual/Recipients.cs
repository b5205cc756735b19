/*
 * Holds recipient details as plain mutable properties over private fields, with no validation or
 * change tracking. UserRecipient and OrganizationRecipient set the same starting values, empty
 * strings and Guid.Empty, and differ only in the RecipientType they assign. A Recipient created
 * directly starts with null strings and with RecipientType at the default value of
 * RecipientTypeEnum.
 */
using System;

namespace ValdaRix.WorkEngine.Virtual
{
    /// <summary>
    /// Each property reads and writes its field directly, so any string, including null, and any
    /// Guid is accepted.
    /// </summary>
    public class Recipient {
        // Private Fields
        private Guid _recipientGuid;
        private string _displayName;
        private string _displayAddress;
        private string _email;
        private string _nationalProviderIdentifier;
        private RecipientTypeEnum _recipientType;
        private string _medicalSpecialty;
        private string _phone;

        // Public Properties
        public Guid RecipientGuid
        {
            get { return _recipientGuid; }
            set { _recipientGuid = value; }
        }

        public string DisplayName
        {
            get { return _displayName; }
            set { _displayName = value; }
        }

        public string DisplayAddress
        {
            get { return _displayAddress; }
            set { _displayAddress = value; }
        }

        public string Email
        {
            get { return _email; }
            set { _email = value; }
        }
        
        public string NationalProviderIdentifier
        {
            get { return _nationalProviderIdentifier; }
            set { _nationalProviderIdentifier = value; }
        }

        public RecipientTypeEnum RecipientType
        {
            get { return _recipientType; }
            set { _recipientType = value; }
        }

        public string MedicalSpecialty {
            get { return _medicalSpecialty; }
            set { _medicalSpecialty = value; }
        }

        public string Phone {
            get { return _phone; }
            set { _phone = value; }
        }
    }

    public class UserRecipient : Recipient
    {
        // Public Constructors
        public UserRecipient()
        {
            // Every string starts empty rather than null, so callers can read them without null
            // checks until something assigns null.
            RecipientGuid = Guid.Empty;
            Email = "";
            DisplayName = "";
            DisplayAddress = "";
            RecipientType = RecipientTypeEnum.EndUser;
            NationalProviderIdentifier = "";
            MedicalSpecialty = "";
            Phone = "";
        }
    }

    /// <summary>
    /// Strings start empty like in UserRecipient, and the type is Organization.
    /// </summary>
    public class OrganizationRecipient : Recipient
    {
        // Public Constructors
        public OrganizationRecipient()
        {
            // RecipientGuid stays Guid.Empty until a caller sets it, as in UserRecipient.
            RecipientGuid = Guid.Empty;
            DisplayName = "";
            DisplayAddress = "";
            Email = "";
            RecipientType = RecipientTypeEnum.Organization;
            NationalProviderIdentifier = "";
            MedicalSpecialty = "";
            Phone = "";
        }
    }
}
