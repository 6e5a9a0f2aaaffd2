/*
 * Maps one generated name to the Names table, keyed by a Guid that the caller must supply.
 */
using SQLite;
using System;

namespace BabyNameGenerator.Model
{
    [Table("Names")]
    public class NameEntity
    {
        /// <summary>
        /// There is no AutoIncrement here, so Id must be set before insert. Rows with equal Ids
        /// collide on the primary key.
        /// </summary>
        [PrimaryKey] 
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string Tags { get; set; }
        public long Rate { get; set; }
        public Gender Gender { get; set; }
    }
}
