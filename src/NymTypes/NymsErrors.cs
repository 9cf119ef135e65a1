/*
 * Builds and serves a process-wide catalogue that maps numeric server error codes to user-facing
 * messages. NymsErrorCode holds the codes: a general range starting at 19002, an
 * authorization-denied range starting at 19500, and 0 for an unknown error. LoadErrorList fills
 * one shared static list by pairing each code with the text Localize returns for a key and a
 * default English string. The ErrorList property and GetErrorMessage both build that list on first
 * use. GetErrorMessage is the lookup used for server errors, and it falls back to a generic text
 * carrying the code when no entry matches.
 */
using System;

namespace Prisatra.Nyms.Interface.NymTypes
{
    /// <summary>
    /// Static class used to store lists of error codes and return readable 
    /// messages from those error codes.
    /// </summary>
    public class NymsErrors : BaseNymType
    {
        /// <summary>
        /// Shared catalogue, null until the first ErrorList read, GetErrorMessage call or explicit
        /// LoadErrorList call. Each load builds a new collection and assigns it once it is full,
        /// so readers never see a partly built list and a reference taken earlier keeps the texts
        /// it was built with.
        /// </summary>
        private static NymsErrorCollection errorList;
        /// <summary>
        /// Guards only the null check and first load in the ErrorList getter; LoadErrorList then
        /// takes loadSyncObj, so a caller coming through the getter holds both locks, always in
        /// that order.
        /// </summary>
        private static object errorListSyncObj = new object(); // Used to syncronize multi-threading code.
        /// <summary>
        /// Serializes whole GetErrorMessage calls; it is always taken before loadSyncObj, and the
        /// final lookup runs after loadSyncObj has been released again.
        /// </summary>
        private static object getErrorSyncObj = new object(); // Used to syncronize multi-threading code.

        /// <summary>
        /// A collection of NymsErrors
        /// </summary>
        /// <remarks>When translating messages to localized text the translated text may be stored statically, the potential exist to cache past temporary lists. 
        /// To see the most current localized text do not cache a list returned from this method.</remarks>
        public static NymsErrorCollection ErrorList
        {
            get
            {
                // Holding errorListSyncObj across the load makes concurrent readers of this
                // property wait for the first load rather than each starting their own.
                lock(errorListSyncObj)
                {
                    // Loads only when no list exists yet; after that this getter hands back the
                    // same collection until LoadErrorList is called directly again.
                    if (errorList == null)
                    {
                        LoadErrorList();
                    }

                    return errorList;
                }
            }
        }

        /// <summary>
        /// Loads a static error list that is used by GetErrorMessage method.
        /// </summary>
        public static void LoadErrorList()
        {
            // The whole build runs under loadSyncObj, the lock GetErrorMessage takes for its null
            // check, so that check waits until a running load has finished.
            lock (loadSyncObj)
            {
                // Every Add below fills this local collection, which replaces the field only when
                // it is complete. Calling this method again rebuilds the list from scratch with
                // whatever Localize returns at that moment, which is how the current localized
                // text described on ErrorList is picked up.
                NymsErrorCollection errorList = new NymsErrorCollection();

                // See if there is a value in GetLocalizedText
                errorList.Add(
                    NymsErrorCode.UNKNOWN_ERROR,
                    Localize("NymTypes_NymsErrorCode.UNKNOWN_ERROR", "An unknown error occurred.")
                );

                // Passing true sets displayCode, so Message appends the Msgs.Error word and the
                // code. With the default word this entry reads "The '{0}' category could not be
                // removed ... (Error 19002)". The {0} placeholder is stored unformatted for the
                // caller's String.Format; the appended suffix contains no braces, so it does not
                // disturb that formatting.
                errorList.Add(
                    NymsErrorCode.REMOVE_CATEGORY_ERROR,
                    Localize("NymTypes_NymsErrorCode.REMOVE_CATEGORY_ERROR", "The '{0}' category could not be removed because it has already been removed from your category list."),
                    true
                );

                errorList.Add(
                    NymsErrorCode.INVALID_IREA,
                    Localize("NymTypes_NymsErrorCode.INVALID_IREA", "The e-mail address {0} was not found in your e-mail address list."),
                    true
                );

                errorList.Add(
                    NymsErrorCode.INACTIVE_IREA,
                    Localize("NymTypes_NymsErrorCode.INACTIVE_IREA", "Your current Nyms e-mail address has not been confirmed. Please click the confirmation link in the e-mail you received before sending your message."),
                    true
                );

                // Entries without the third argument keep displayCode false, so their text is
                // returned exactly as localized, with no code suffix.
                errorList.Add(
                    NymsErrorCode.DELETE_IREA_ERROR,
                    Localize("NymTypes_NymsErrorCode.DELETE_IREA_ERROR", "Nyms was unable to remove the e-mail address {0} because it has already been removed from your e-mail list.")
                );

                errorList.Add(
                    NymsErrorCode.DELETE_IREA_CHILD_NYMS,
                    Localize("NymTypes_NymsErrorCode.DELETE_IREA_CHILD_NYMS", "The e-mail address {0} has assigned Nyms. You must reassign these Nyms to a different e-mail address before removing this e-mail address.")
                );

                errorList.Add(
                    NymsErrorCode.CATEGORY_ALREADY_EXISTS,
                    Localize("NymTypes_NymsErrorCode.CATEGORY_ALREADY_EXISTS", "The category '{0}' is already in your category list.")
                );

                errorList.Add(
                    NymsErrorCode.INVALID_NYM,
                    Localize("NymTypes_NymsErrorCode.INVALID_NYM", "Nyms was unable to use the Nym {0} because it is inactive or does not exist in your Nyms list."),
                    true
                );

                errorList.Add(
                    NymsErrorCode.SEND_MAIL_INVALID_FORMAT,
                    Localize("NymTypes_NymsErrorCode.SEND_MAIL_INVALID_FORMAT", "Your e-mail message could not be sent because your message is incomplete."),
                    true
                );

                errorList.Add(
                    NymsErrorCode.CREATE_NYM_ERROR,
                    Localize("NymTypes_NymsErrorCode.CREATE_NYM_ERROR", "The Nyms server could not create your Nym due to a system issue. Please try again later or contact customer support."),
                    true
                );

                errorList.Add(
                    NymsErrorCode.INVALID_DOMAIN,
                    Localize("NymTypes_NymsErrorCode.INVALID_DOMAIN", "Your Nym has an invalid domain. (If this problem persists, please contact customer support.)"),
                    true
                );

                errorList.Add(
                    NymsErrorCode.DATE_IN_PAST,
                    Localize("NymTypes_NymsErrorCode.DATE_IN_PAST", "The expiration date for this Nym is in the past."),
                    true
                );

                errorList.Add(
                    NymsErrorCode.CREATE_GUEST_ERROR,
                    Localize("NymTypes_NymsErrorCode.CREATE_GUEST_ERROR", "Cannot create a guest Nym at this time. Please try again later or contact customer support."),
                    true
                );

                errorList.Add(
                    NymsErrorCode.SEND_MAIL_GUEST_ERROR,
                    Localize("NymTypes_NymsErrorCode.SEND_MAIL_GUEST_ERROR", "Nyms could not create a guest Nym account for {0}. Please check your friend's e-mail address and try again. (If this error persists, please contact customer support.)"),
                    true
                );

                errorList.Add(
                    NymsErrorCode.SEND_MAIL_ERROR,
                    Localize("NymTypes_NymsErrorCode.SEND_MAIL_ERROR", "The Nyms server could not send your e-mail message due to a system error. (If this error persists, please contact customer support.)"),
                    true
                );

                errorList.Add(
                    NymsErrorCode.INVALID_NYM_ADDRESS,
                    Localize("NymTypes_NymsErrorCode.INVALID_NYM_ADDRESS", "The Nym name is invalid. A Nym name must begin and end with an alphanumeric character, but may include non-repeating underscores (_), periods (.), tildes (~), and dashes (-).")
                );

                errorList.Add(
                    NymsErrorCode.INVALID_USERNAME,
                    Localize("NymTypes_NymsErrorCode.INVALID_USERNAME", "Your Nyms account username is out of sync on the server. Please contact customer support."),
                    true
                );

                errorList.Add(
                    NymsErrorCode.INVALID_PASSWORD,
                    Localize("NymTypes_NymsErrorCode.INVALID_PASSWORD", "Your account password has changed. Please update your account password.")
                );

                errorList.Add(
                    NymsErrorCode.EXPIRED_ACCOUNT,
                    Localize("NymTypes_NymsErrorCode.EXPIRED_ACCOUNT", "Your Nyms account has expired."),
                    true
                );

                errorList.Add(
                    NymsErrorCode.INVALID_STATUS,
                    Localize("NymTypes_NymsErrorCode.INVALID_STATUS", "The Nym status specified is invalid. (If this error persists, please contact customer support.)"),
                    true
                );

                errorList.Add(
                    NymsErrorCode.GET_DOMAINS_ERROR,
                    Localize("NymTypes_NymsErrorCode.GET_DOMAINS_ERROR", "Nyms could not retrieve a list of domains for your Nyms. Please contact customer support."),
                    true
                );

                errorList.Add(
                    NymsErrorCode.GET_IREAS_ERROR,
                    Localize("NymTypes_NymsErrorCode.GET_IREAS_ERROR", "Nyms could not retrieve your Nyms e-mail address list. Please contact customer support."),
                    true
                );

                errorList.Add(
                    NymsErrorCode.EDIT_IREA_ERROR,
                    Localize("NymTypes_NymsErrorCode.EDIT_IREA_ERROR", "The Nyms server could not update your e-mail address due to a system error. Please contact customer support."),
                    true
                );

                errorList.Add(
                    NymsErrorCode.EDIT_IREA_SEND_MAIL_ERROR,
                    Localize("NymTypes_NymsErrorCode.EDIT_IREA_SEND_MAIL_ERROR", "Your e-mail address update confirmation message could not be sent. Please contact customer support."),
                    true
                );

                errorList.Add(
                    NymsErrorCode.SET_PRIMARY_IREA_ERROR,
                    Localize("NymTypes_NymsErrorCode.SET_PRIMARY_IREA_ERROR", "The Nyms server could not update your default e-mail address due to a system error. Please contact customer support."),
                    true
                );

                errorList.Add(
                    NymsErrorCode.NYM_DOES_NOT_EXIST,
                    Localize("NymTypes_NymsErrorCode.NYM_DOES_NOT_EXIST", "Nyms was unable to use the Nym {0} because it does not exist or has been deleted."),
                    true
                );

                errorList.Add(
                    NymsErrorCode.INVALID_DATE,
                    Localize("NymTypes_NymsErrorCode.INVALID_DATE", "Nym expiration date is in an invalid format."),
                    true
                );

                errorList.Add(
                    NymsErrorCode.INVALID_CATEGORY,
                    Localize("NymTypes_NymsErrorCode.INVALID_CATEGORY", "The category '{0}' does not exist or has been removed."),
                    true
                );

                errorList.Add(
                    NymsErrorCode.NYM_UPDATE_ERROR,
                    Localize("NymTypes_NymsErrorCode.NYM_UPDATE_ERROR", "The Nyms server could not update your Nym due to a system issue. (If this error persists, please contact customer support.)"),
                    true
                );

                errorList.Add(
                    NymsErrorCode.IREA_ALREADY_EXISTS,
                    Localize("NymTypes_NymsErrorCode.IREA_ALREADY_EXISTS", "The e-mail address {0} is already in your e-mail address list.")
                );

                errorList.Add(
                    NymsErrorCode.DELETE_DEFAULT_IREA_ERROR,
                    Localize("NymTypes_NymsErrorCode.DELETE_DEFAULT_IREA_ERROR", "You may not remove your default e-mail address. Please select a different default e-mail address before removing this e-mail address.")
                );

                // Same default text as SEND_MAIL_INVALID_FORMAT (19011) but under its own key, so
                // the two can be localized differently. Because both set displayCode, the user
                // still sees different suffixes: 19060 here, 19011 there.
                errorList.Add(
                    NymsErrorCode.INVALID_SEND_MAIL,
                    Localize("NymTypes_NymsErrorCode.INVALID_SEND_MAIL", "Your e-mail message could not be sent because your message is incomplete."),
                    true
                );

                errorList.Add(
                    NymsErrorCode.CREATE_EMAIL_ERROR,
                    Localize("NymTypes_NymsErrorCode.CREATE_EMAIL_ERROR", "The Nyms server could not process the e-mail address specified due to a system issue. (If this error persists, please contact customer support.)"),
                    true
                );

                errorList.Add(
                    NymsErrorCode.EMAIL_DOES_NOT_EXIST,
                    Localize("NymTypes_NymsErrorCode.EMAIL_DOES_NOT_EXIST", "The e-mail address {0} was not found on the Nyms server. (If this error persists, please contact customer support.)"),
                    true
                );

                errorList.Add(
                    NymsErrorCode.CREATE_USER_ERROR,
                    Localize("NymTypes_NymsErrorCode.CREATE_USER_ERROR", "The Nyms server was unable to create your Nyms account. Please contact customer support."),
                    true
                );


                // Lookup is purely by number, so these two codes are matched exactly like the
                // server codes around them.
                errorList.Add(
                    NymsErrorCode.NO_RECIPIENTS,
                    Localize("NymTypes_NymsErrorCode.NO_RECIPIENTS", "Your message has no recipient.")
                );

                errorList.Add(
                    NymsErrorCode.INVALID_URL,
                    Localize("NymTypes_NymsErrorCode.INVALID_URL", "URL is invalid. A URL must begin with http://, https://, or ftp://, followed by a host and domain.")
                );

                errorList.Add(
                    NymsErrorCode.INVALID_EMAIL_ADDRESS,
                    Localize("NymTypes_NymsErrorCode.INVALID_EMAIL_ADDRESS", "Nyms could not send mail to {0}. Please check the e-mail address and try again. (If this error persists, contact customer support.)"),
                    true
                );

                errorList.Add(
                    NymsErrorCode.DELETE_CATEGORY_ERROR,
                    Localize("NymTypes_NymsErrorCode.DELETE_CATEGORY_ERROR", "The Nyms server was unable to remove this category due to a system issue. (If this error persists, please contact customer support.)"),
                    true
                );

                // Keys for the nested AuthDenied codes include the nested path, so code 19500 is
                // looked up under NymTypes_NymsErrorCode.AuthDenied.AUTH_DENIED.
                errorList.Add(
                    NymsErrorCode.AuthDenied.AUTH_DENIED,
                    Localize("NymTypes_NymsErrorCode.AuthDenied.AUTH_DENIED", "Authorization denied. Please contact customer support."),
                    true
                );

                errorList.Add(
                    NymsErrorCode.AuthDenied.TOO_MANY_RECIPIENTS,
                    Localize("NymTypes_NymsErrorCode.AuthDenied.TOO_MANY_RECIPIENTS", "Your e-mail message could not be sent because your message has too many recipients."),
                    true
                );

                errorList.Add(
                    NymsErrorCode.AuthDenied.IDENTICAL_MESSAGES_PER_HOUR,
                    Localize("NymTypes_NymsErrorCode.AuthDenied.IDENTICAL_MESSAGES_PER_HOUR", "Your e-mail message could not be sent because you have sent too many copies of this message in the past hour."),
                    true
                );              

                errorList.Add(
                    NymsErrorCode.AuthDenied.OUTGOING_MESSAGES_PER_HOUR,
                    Localize("NymTypes_NymsErrorCode.AuthDenied.OUTGOING_MESSAGES_PER_HOUR", "Your e-mail message could not be sent because you have reached your hourly message limit."),
                    true
                );

                errorList.Add(
                    NymsErrorCode.AuthDenied.ADD_IREA,
                    Localize("NymTypes_NymsErrorCode.AuthDenied.ADD_IREA", "Your e-mail message could not be sent because you have reached your maximum number of allowed Nyms e-mail addresses. Please contact customer support for further information."),
                    true
                );

                errorList.Add(
                    NymsErrorCode.AuthDenied.GET_CATEGORIES,
                    Localize("NymTypes_NymsErrorCode.AuthDenied.GET_CATEGORIES", "Authorization failed while retrieving your category list. Please contact customer support."),
                    true
                );

                errorList.Add(
                    NymsErrorCode.AuthDenied.SET_PRIMARY_IREA,
                    Localize("NymTypes_NymsErrorCode.AuthDenied.SET_PRIMARY_IREA", "You are not authorized to update your default e-mail address."),
                    true
                );

                errorList.Add(
                    NymsErrorCode.AuthDenied.CREATE_NYM,
                    Localize("NymTypes_NymsErrorCode.AuthDenied.CREATE_NYM", "You have reached your maximum number of allowed Nyms. Please contact customer support for further information."),
                    true
                );

                errorList.Add(
                    NymsErrorCode.AuthDenied.SEND_MAIL,
                    Localize("NymTypes_NymsErrorCode.AuthDenied.SEND_MAIL", "Your e-mail message could not be sent because you are not authorized to send mail."),
                    true
                );
                
                errorList.Add(
                    NymsErrorCode.AuthDenied.GET_DOMAINS,
                    Localize("NymTypes_NymsErrorCode.AuthDenied.GET_DOMAINS", "Authorization failed while retrieving your list of Nyms domains. Please contact customer support."),
                    true
                );

                errorList.Add(
                    NymsErrorCode.AuthDenied.GET_IREA,
                    Localize("NymTypes_NymsErrorCode.AuthDenied.GET_IREA", "You are not authorized to access this Nyms e-mail address."),
                    true
                );

                errorList.Add(
                    NymsErrorCode.AuthDenied.EDIT_IREA,
                    Localize("NymTypes_NymsErrorCode.AuthDenied.EDIT_IREA", "You are not authorized to update the e-mail address {0}."),
                    true
                );

                errorList.Add(
                    NymsErrorCode.AuthDenied.REMOVE_IREA,
                    Localize("NymTypes_NymsErrorCode.AuthDenied.REMOVE_IREA", "You are not authorized to remove the e-mail address {0}."),
                    true
                );

                errorList.Add(
                    NymsErrorCode.AuthDenied.ADD_CATEGORY,
                    Localize("NymTypes_NymsErrorCode.AuthDenied.ADD_CATEGORY", "You have reached your maximum number of allowed categories. To add a new category, please remove an existing category.")
                );
                
                errorList.Add(
                    NymsErrorCode.AuthDenied.REMOVE_CATEGORY,
                    Localize("NymTypes_NymsErrorCode.AuthDenied.REMOVE_CATEGORY", "You are not authorized to remove the '{0}' category."),
                    true
                );

                errorList.Add(
                    NymsErrorCode.AuthDenied.GET_IREAS,
                    Localize("NymTypes_NymsErrorCode.AuthDenied.GET_IREAS", "Authorization failed while retrieving your Nyms e-mail address list. Please contact customer support."),
                    true
                );            

                errorList.Add(
                    NymsErrorCode.AuthDenied.OUTGOING_DOMAIN_PER_HOUR,
                    Localize("NymTypes_NymsErrorCode.AuthDenied.OUTGOING_DOMAIN_PER_HOUR", "Your e-mail message could not be sent because you have exceeded your hourly e-mail message limit for this domain."),
                    true
                );

                errorList.Add(
                    NymsErrorCode.AuthDenied.OUTGOING_SIZE,
                    Localize("NymTypes_NymsErrorCode.AuthDenied.OUTGOING_SIZE", "Your e-mail message could not be sent because your message is too large."),
                    true
                );

                errorList.Add(
                    NymsErrorCode.AuthDenied.OUTGOING_MESSAGES_PER_MINUTE,
                    Localize("NymTypes_NymsErrorCode.AuthDenied.OUTGOING_MESSAGES_PER_MINUTE", "Your e-mail message could not be sent because you have reached your per minute e-mail message limit."),
                    true
                );

                errorList.Add(
                    NymsErrorCode.AuthDenied.OUTGOING_MESSAGES_PER_DAY,
                    Localize("NymTypes_NymsErrorCode.AuthDenied.OUTGOING_MESSAGES_PER_DAY", "Your e-mail message could not be sent because you have reached your daily e-mail message limit."),
                    true
                );

                errorList.Add(
                    NymsErrorCode.AuthDenied.OUTGOING_NYM_PER_DAY,
                    Localize("NymTypes_NymsErrorCode.AuthDenied.OUTGOING_NYM_PER_DAY", "Your e-mail message could not be sent because you have exceeded your daily e-mail message limit for this Nym."),
                    true
                );

                errorList.Add(
                    NymsErrorCode.AuthDenied.OUTGOING_DOMAIN_PER_MINUTE,
                    Localize("NymTypes_NymsErrorCode.AuthDenied.OUTGOING_DOMAIN_PER_MINUTE", "Your e-mail message could not be sent because you have exceeded your per minute e-mail message limit for this domain."),
                    true
                );

                errorList.Add(
                    NymsErrorCode.AuthDenied.OUTGOING_DOMAIN_PER_DAY,
                    Localize("NymTypes_NymsErrorCode.AuthDenied.OUTGOING_DOMAIN_PER_DAY", "Your e-mail message could not be sent because you have exceeded your daily e-mail message limit for this domain."),
                    true
                );

                errorList.Add(
                    NymsErrorCode.AuthDenied.BLACKLISTED_ADDRESS,
                    Localize("NymTypes_NymsErrorCode.AuthDenied.BLACKLISTED_ADDRESS", "We're sorry, but we are unable to create a Guest Nym for {0}."),
                    true
                );

                errorList.Add(
                    NymsErrorCode.AuthDenied.BLACKLISTED_DOMAIN,
                    Localize("NymTypes_NymsErrorCode.AuthDenied.BLACKLISTED_DOMAIN", "We're sorry, by we are unable to create a Guest Nym for {0} because your friend's domain has been blocked."),
                    true
                );
                
                // Generic text with no placeholder, unlike the two blacklist entries above, which
                // name the address in {0}.
                errorList.Add(
                    NymsErrorCode.AuthDenied.BLACKLISTED,
                    Localize("NymTypes_NymsErrorCode.AuthDenied.BLACKLISTED", "Nyms was unable to perform this operation."),
                    true
                );

                errorList.Add(
                    NymsErrorCode.AuthDenied.CREATE_GUEST_NYM,
                    Localize("NymTypes_NymsErrorCode.AuthDenied.CREATE_GUEST_NYM", "You have reached your Guest Nym maximum limit. Please contact customer support for further information."),
                    true
                );

                // NOT_PERMITTED (19530) has the same default text as AUTH_DENIED (19500); only the
                // appended code tells them apart.
                errorList.Add(
                    NymsErrorCode.AuthDenied.NOT_PERMITTED,
                    Localize("NymTypes_NymsErrorCode.AuthDenied.NOT_PERMITTED", "Authorization denied. Please contact customer support."),
                    true
                );

                errorList.Add(
                    NymsErrorCode.AuthDenied.QUOTA_EXCEEDED,
                    Localize("NymTypes_NymsErrorCode.AuthDenied.QUOTA_EXCEEDED", "You have exceeded your quota for this operation. Please contact customer support."),
                    true
                );

                // Localizes the word that NymsError.Message puts before the code in the suffix.
                // The current field value is passed as the default, so on a reload the previously
                // localized word, not the literal "Error", is the fallback. It runs after the
                // entries are added, but Message reads this field on every call, so entries added
                // above still show the updated word.
                NymsErrors.Msgs.Error = Localize("NymTypes_NymsErrors.Msgs.Error", NymsErrors.Msgs.Error);

                NymsErrors.errorList = errorList;
            }
        }

        /// <summary>
        /// Gets an error message for a code.
        /// </summary>
        /// <param name="errorCode"></param>
        /// <returns></returns>
        public static string GetErrorMessage(int errorCode)
        {
            string errorMessage;

            lock (getErrorSyncObj)
            {
                // Preset fallback kept when no entry matches: code 19001 returns "Unspecified
                // Error (19001)". This text is built here and never passed through Localize.
                errorMessage = String.Format("Unspecified Error ({0})", errorCode);

                bool errorListValid;

                // The null test is made under loadSyncObj so it waits for any load in progress.
                // The lock is released before LoadErrorList is called, and that method takes
                // loadSyncObj again itself.
                lock (loadSyncObj)
                {
                    errorListValid = errorList != null;
                }

                if (!errorListValid)
                {
                    // Runs inside getErrorSyncObj, so two GetErrorMessage callers never both start
                    // a load. A caller going through ErrorList is not held by getErrorSyncObj;
                    // only loadSyncObj inside LoadErrorList orders the two paths.
                    LoadErrorList();
                }

                // Contains and FindByCode each scan the list in insertion order, and with
                // duplicate codes the first match wins. The result is error.Message, so entries
                // with displayCode come back already suffixed: INVALID_IREA yields its text
                // followed by " (Error 19005)" under the default word.
                if (errorList.Contains(errorCode))
                {
                    NymsError error = errorList.FindByCode(errorCode);

                    // FindByCode returns null when nothing matches; in that case the Unspecified
                    // Error text set above is returned unchanged.
                    if (error != null)
                    {
                        errorMessage = error.Message;
                    }
                }

                return errorMessage;
            }
        }

        /// <summary>
        /// Localizable text used when displaying error messages.
        /// </summary>
        public class Msgs
        {
            /// <summary>
            /// Read by NymsError.Message every time a code-displaying error is shown, so changing
            /// it alters the suffix of errors that already exist; LoadErrorList overwrites it with
            /// the localized value.
            /// </summary>
            public static string Error = "Error";
        }
    }    

    /// <summary>
    /// Contains the error codes used by the NymsInterface.
    /// </summary>
    public sealed class NymsErrorCode
    {
        // Error from Nyms shared libraries
        public const int REMOVE_CATEGORY_ERROR = 19002;
        /// <summary>
        /// Codes are matched numerically in GetErrorMessage and are not contiguous. Each constant
        /// here has exactly one entry in LoadErrorList; a new constant without a matching Add there
        /// will show as "Unspecified Error (n)".
        /// </summary>
        public const int INVALID_IREA = 19005;
        public const int INACTIVE_IREA = 19006;
        public const int DELETE_IREA_ERROR = 19007;
        public const int DELETE_IREA_CHILD_NYMS = 19008;
        public const int CATEGORY_ALREADY_EXISTS = 19009;
        public const int INVALID_NYM = 19010;
        public const int SEND_MAIL_INVALID_FORMAT = 19011;
        public const int CREATE_NYM_ERROR = 19012;
        public const int INVALID_DOMAIN = 19014;
        public const int DATE_IN_PAST = 19015;
        public const int CREATE_GUEST_ERROR = 19016;
        public const int SEND_MAIL_GUEST_ERROR = 19017;
        public const int SEND_MAIL_ERROR = 19018;
        public const int INVALID_NYM_ADDRESS = 19019;
        public const int INVALID_USERNAME = 19021;
        public const int INVALID_PASSWORD = 19022;
        public const int EXPIRED_ACCOUNT = 19023;
        public const int INVALID_STATUS = 19027;
        public const int GET_DOMAINS_ERROR = 19029;
        public const int GET_IREAS_ERROR = 19031;
        public const int EDIT_IREA_ERROR = 19033;
        public const int EDIT_IREA_SEND_MAIL_ERROR = 19034;
        public const int SET_PRIMARY_IREA_ERROR = 19035;
        public const int NYM_DOES_NOT_EXIST = 19041;
        public const int INVALID_DATE = 19042;
        public const int INVALID_CATEGORY = 19043;
        public const int NYM_UPDATE_ERROR = 19044;
        public const int IREA_ALREADY_EXISTS = 19045;
        public const int DELETE_DEFAULT_IREA_ERROR = 19048;
        public const int INVALID_SEND_MAIL = 19060;
        public const int CREATE_EMAIL_ERROR = 19063;
        public const int EMAIL_DOES_NOT_EXIST = 19065;
        public const int CREATE_USER_ERROR = 19073;
        public const int NO_RECIPIENTS = 19075; // Created in NymsInterface
        public const int INVALID_URL = 19080; // Created in NymsInterface
        public const int INVALID_EMAIL_ADDRESS = 19097;
        public const int DELETE_CATEGORY_ERROR = 19099;

        // Unknown error
        public const int UNKNOWN_ERROR = 0;

        /// <summary>
        /// Authorization and limit refusals use 19500 to 19531, a range apart from the general
        /// codes, but lookup treats both ranges alike.
        /// </summary>
        public sealed class AuthDenied
        {
            public const int AUTH_DENIED = 19500;
            public const int TOO_MANY_RECIPIENTS = 19501;
            public const int IDENTICAL_MESSAGES_PER_HOUR = 19502;
            /// <summary>
            /// The OUTGOING_* codes separate sending limits by time window (minute, hour, day) and
            /// by scope (all messages, a domain, a single Nym). IDENTICAL_MESSAGES_PER_HOUR covers
            /// repeated copies of one message, and each of these codes has its own entry and
            /// message.
            /// </summary>
            public const int OUTGOING_MESSAGES_PER_HOUR = 19503;
            public const int ADD_IREA = 19504;
            public const int GET_CATEGORIES = 19505;
            public const int SET_PRIMARY_IREA = 19506;
            public const int CREATE_NYM = 19507;
            public const int SEND_MAIL = 19508;
            public const int GET_DOMAINS = 19509;
            public const int GET_IREA = 19510;
            public const int EDIT_IREA = 19511;
            public const int REMOVE_IREA = 19512;
            public const int ADD_CATEGORY = 19514;
            public const int REMOVE_CATEGORY = 19516;
            public const int GET_IREAS = 19517;
            public const int OUTGOING_DOMAIN_PER_HOUR = 19519;
            public const int OUTGOING_SIZE = 19520;
            public const int OUTGOING_MESSAGES_PER_MINUTE = 19521;
            public const int OUTGOING_MESSAGES_PER_DAY = 19522;
            public const int OUTGOING_NYM_PER_DAY = 19523;
            public const int OUTGOING_DOMAIN_PER_MINUTE = 19524;
            public const int OUTGOING_DOMAIN_PER_DAY = 19525;
            public const int BLACKLISTED_ADDRESS = 19526;
            public const int BLACKLISTED_DOMAIN = 19527;
            public const int BLACKLISTED = 19528; // Used when generate more error from Nyms servers that we do not have a message for
            public const int CREATE_GUEST_NYM = 19529;
            public const int NOT_PERMITTED = 19530;
            public const int QUOTA_EXCEEDED = 19531;
        }
    }
}
