/*
 * Contract for clearing, batch-filling and listing stored names.
 */
using BabyNameGenerator.Model;

namespace BabyNameGenerator.DataAccess;

public interface INameRepository
{
    Task<bool> DeleteAll();
    Task<bool> Add(List<NameEntity> names);
    Task<List<NameEntity>> GetAll();
}
