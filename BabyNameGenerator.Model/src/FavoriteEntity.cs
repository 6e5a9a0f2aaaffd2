/*
 * Maps a favorited name to the Favorites table. It stores a copy of the name's id, text and
 * gender, plus the country and the UTC time it was added, so a favorite can be shown without
 * reading the Names table.
 */
using BabyNameGenerator.Model;
using SQLite;
using System;

namespace BabyNameGenerator.Model
{
    [Table("Favorites")]
    public class FavoriteEntity
    {
        [PrimaryKey, AutoIncrement] public Guid Id { get; set; }
        public Guid NameId { get; set; }
        public DateTime Date { get; set; }
        public string Name { get; set; }
        public string Country { get; set; }
        public Gender Gender { get; set; }

        /// <summary>
        /// Copies only Id, Name and Gender from the entity; Tags and Rate are left behind. Date is
        /// stamped in UTC at construction, not at insert time.
        /// </summary>
        public FavoriteEntity(NameEntity entity, string country)
        {
            NameId = entity.Id;
            Date = DateTime.UtcNow;
            Name = entity.Name;
            Gender = entity.Gender;
            Country = country;
        }

        /// <summary>
        /// sqlite-net needs a parameterless constructor to build rows read from the table.
        /// </summary>
        public FavoriteEntity() { }
    }
}
