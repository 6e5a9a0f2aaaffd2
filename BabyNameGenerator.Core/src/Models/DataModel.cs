/*
 * Shape of the embedded name JSON: separate lists of male and female names.
 */
using System.Collections.Generic;

namespace BabyNameGenerator.Core.Models
{
    public class DataModel
    {
        public List<string> Male { get; set; }
        public List<string> Female { get; set; }
    }
}
