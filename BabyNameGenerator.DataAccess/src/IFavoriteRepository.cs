/*
 * Contract for favorite storage: lookup by name id, listing, single or batch insert, and delete by
 * id.
 */
using BabyNameGenerator.Model;

namespace BabyNameGenerator.DataAccess;

public interface IFavoriteRepository
{
    Task<FavoriteEntity> Get(Guid nameId);
    Task<List<FavoriteEntity>> GetAll();
    Task<bool> Add(FavoriteEntity favorite);
    Task<bool> Add(List<FavoriteEntity> favorites);
    Task<bool> Delete(Guid id);
}
