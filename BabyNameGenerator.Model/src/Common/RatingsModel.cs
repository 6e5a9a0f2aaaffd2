/*
 * Groups thirty nullable dictionaries under two-letter property names. Each maps a Guid to a long,
 * the same types as NameEntity.Id and NameEntity.Rate, and RateEntity.NameId and RateEntity.Value.
 * The class has no behavior and no constructor, so every dictionary starts out null until it is
 * assigned.
 */
using System;
using System.Collections.Generic;

namespace BabyNameGenerator.Model.Common
{
    public class RatingsModel
    {
        /// <summary>
        /// Any of these properties may be null, so callers must check before they index or
        /// enumerate one. Each is a separate dictionary, so a Guid in one says nothing about the
        /// others.
        /// </summary>
        public Dictionary<Guid, long>? AT { get; set; }
		public Dictionary<Guid, long>? AU { get; set; }
		public Dictionary<Guid, long>? BR { get; set; }
		public Dictionary<Guid, long>? CA { get; set; }
		public Dictionary<Guid, long>? CH { get; set; }
		public Dictionary<Guid, long>? CN { get; set; }
		public Dictionary<Guid, long>? CZ { get; set; }
		public Dictionary<Guid, long>? DE { get; set; }
		public Dictionary<Guid, long>? ES { get; set; }
		public Dictionary<Guid, long>? FI { get; set; }
		public Dictionary<Guid, long>? FR { get; set; }
		public Dictionary<Guid, long>? GB { get; set; }
		public Dictionary<Guid, long>? HK { get; set; }
		public Dictionary<Guid, long>? IN { get; set; }
		public Dictionary<Guid, long>? IT { get; set; }
		public Dictionary<Guid, long>? JP { get; set; }
		public Dictionary<Guid, long>? KR { get; set; }
		public Dictionary<Guid, long>? MX { get; set; }
		public Dictionary<Guid, long>? NL { get; set; }
		public Dictionary<Guid, long>? PL { get; set; }
		public Dictionary<Guid, long>? PR { get; set; }
		public Dictionary<Guid, long>? PT { get; set; }
		public Dictionary<Guid, long>? RU { get; set; }
		public Dictionary<Guid, long>? SE { get; set; }
		public Dictionary<Guid, long>? SG { get; set; }
		public Dictionary<Guid, long>? SK { get; set; }
		public Dictionary<Guid, long>? TR { get; set; }
		public Dictionary<Guid, long>? TW { get; set; }
		public Dictionary<Guid, long>? US { get; set; }
		public Dictionary<Guid, long>? ZA { get; set; }
    }
}
