/*
 * Describes one country's name lists, with female and male NameEntity lists kept apart.
 */
using System.Collections.Generic;

namespace BabyNameGenerator.Model.Common
{
    public class JsonNameModel
    {
        public string Country { get; set; }
        public List<NameEntity> Female { get; set; }
        public List<NameEntity> Male { get; set; }
    }
}
