// Stands in for the MyBonus partner terminal service (the promotions partner's web service and its client proxy).
// The partner's copy of promotions lives in partner-promotions.xml, in the folder named by MYBONUS_PARTNER_DIR or beside this assembly.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace MelvinixMyBonus.PartnerTerminalService
{
    /// <summary>The partner's promotion list call; the program builds these but makes no such call.</summary>
    public class PartnerPromotionListRequest { }

    public class PartnerPromotionListResponse { }

    /// <summary>UpdateType "Status" changes the status of a promotion the partner holds; any other type adds or replaces it.</summary>
    public class PartnerPromotionCreateUpdateRequest
    {
        public string UpdateType { get; set; }
        public int PromotionID { get; set; }
        public string Description { get; set; }
        public string PromType { get; set; }
        public string CalcMethod { get; set; }
        public double Value { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
        public string Status { get; set; }
        public string StatusDescription { get; set; }
    }

    public class PartnerTerminalServiceClient
    {
        static readonly XmlSerializer Xs = new XmlSerializer(typeof(List<PartnerPromotionCreateUpdateRequest>));

        static string StorePath => Path.Combine(Environment.GetEnvironmentVariable("MYBONUS_PARTNER_DIR")
            ?? Path.GetDirectoryName(typeof(PartnerTerminalServiceClient).Assembly.Location), "partner-promotions.xml");

        static List<PartnerPromotionCreateUpdateRequest> Load()
        {
            if (!File.Exists(StorePath)) return new List<PartnerPromotionCreateUpdateRequest>();
            using (var f = File.OpenRead(StorePath)) return (List<PartnerPromotionCreateUpdateRequest>)Xs.Deserialize(f);
        }

        /// <summary>Returns the partner's answer as { message, status }; status is "SUCCESS" or "FAILED".</summary>
        public string[] PromotionCreateUpdate(PartnerPromotionCreateUpdateRequest request)
        {
            var store = Load();
            var held = store.FirstOrDefault(x => x.PromotionID == request.PromotionID);
            if (request.UpdateType == "Status")
            {
                if (held == null) return new[] { "Promotion " + request.PromotionID + " is not held by the partner.", "FAILED" };
                held.Status = request.Status; held.StatusDescription = request.StatusDescription;
            }
            else
            {
                if (held != null) store.Remove(held);
                store.Add(request);
            }
            Directory.CreateDirectory(Path.GetDirectoryName(StorePath));
            using (var f = File.Create(StorePath)) Xs.Serialize(f, store);
            return new[] { "Promotion " + request.PromotionID + " updated.", "SUCCESS" };
        }
    }
}
