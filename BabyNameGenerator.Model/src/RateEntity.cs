/*
 * Maps one rating to the Ratings table: a name's id and a value, under its own Guid key.
 */
using SQLite;
using System;

namespace BabyNameGenerator.Model
{
    [Table("Ratings")]
    public class RateEntity
    {
        [PrimaryKey, AutoIncrement] 
        public Guid Id { get; set; }
        public Guid NameId { get; set; }
        public long Value { get; set; }

        /// <summary>
        /// The value is accepted as an int and widened to long.
        /// </summary>
        public RateEntity(Guid nameId, int value)
        {
            NameId = nameId;
            Value = value;
        }

        public RateEntity() { }
    }
}
