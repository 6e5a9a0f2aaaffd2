/*
 * Wraps a single bool result that is true by default.
 */
namespace BabyNameGenerator.Model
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
