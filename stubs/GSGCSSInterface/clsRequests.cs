// Stand-in: part of a small working replacement for the support-ticket (GCSS) service proxy,
// which is outside code that can't be had. Only the members the client library calls.
using System;

namespace Evtaren.GSGCSSInterface.Proxy
{
    /// <summary>
    /// Hands out request and conversation numbers from the store's sequences.
    /// </summary>
    public class clsRequests
    {
        public clsRequests(string[] stringServiceInfo)
        {
        }

        /// <summary>
        /// Next request ID of the support customer, e.g. "CUS01/REQ/000012".
        /// </summary>
        public string GetRequestsSequenceR1V1(string stringCustomerID, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                string stringID = stringCustomerID + "/REQ/" + GCSSStore.NextSequence("REQ-" + stringCustomerID).ToString("000000");
                stringStatus = "SUCCESS";
                return stringID;
            }
            catch (Exception ex)
            {
                stringStatus = "FAILED ";
                stringOutputResult = GCSSStore.Failed(ex);
                return null;
            }
        }

        /// <summary>
        /// Next conversation ID; the files of a request are kept under it.
        /// </summary>
        public string GetRequestsConversationSequenceR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                string stringID = "CONV" + GCSSStore.NextSequence("CONV").ToString("00000000");
                stringStatus = "SUCCESS";
                return stringID;
            }
            catch (Exception ex)
            {
                stringStatus = "FAILED ";
                stringOutputResult = GCSSStore.Failed(ex);
                return null;
            }
        }
    }
}
