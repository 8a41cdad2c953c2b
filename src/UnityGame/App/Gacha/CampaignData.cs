/*
 * Pairs an Api.CampaignData record with a DateTime limit; Campaign needs the full type name
 * because this class has the same simple name.
 */
using System;

namespace UnityGame.App.Gacha
{
    public class CampaignData
    {
        public UnityGame.App.Network.Api.CampaignData Campaign
        {
            get;
            set;
        }
        public DateTime LimitDate
        {
            get;
            set;
        }
    }
}
