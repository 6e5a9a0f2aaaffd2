/*
 * Wraps a single success flag, which defaults to true when none is given.
 */
using Newtonsoft.Json;

namespace BabyNameGenerator.Core.Models
{
    public class ResponseResult
    {
        public bool Value { get; set; }

        public ResponseResult(bool value = true)
        {
            Value = value;
        }
    }
}
