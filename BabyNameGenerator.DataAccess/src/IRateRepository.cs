/*
 * Contract for stored ratings: clear, insert one or many, update a single rating, and list all.
 */
using BabyNameGenerator.Model;

namespace BabyNameGenerator.DataAccess;

public interface IRateRepository
{
    Task<bool> DeleteAll();
    Task<bool> Add(RateEntity rating);
    Task<bool> Add(List<RateEntity> ratings);
    Task<bool> Update(RateEntity rating);
    Task<List<RateEntity>> GetAll();
}
