/*
 * Defines MvvmCross messenger messages about favorites. Each one derives from BaseMessage, so
 * every subscriber gets the NameId of the name concerned. Add messages also carry a
 * FavoriteEntity; remove messages and the icon-color update carry only the id and, for the update,
 * the new favorite state.
 */
using MvvmCross.Plugin.Messenger;
using System;

namespace BabyNameGenerator.Model
{
	public class BaseMessage : MvxMessage
    {
		public Guid NameId { get; set; }

		public BaseMessage(object sender, Guid nameId) : base(sender)
		{
			NameId = nameId;
		}
	}

    public class AddFavoriteMessage : BaseMessage
    {
        public FavoriteEntity Entity { get; set; }

		/// <summary>
		/// Builds a new FavoriteEntity, dated now, from the name. Its NameId equals entity.Id,
		/// which is also passed to the base, so both ids agree.
		/// </summary>
		public AddFavoriteMessage(object sender, NameEntity entity, string country) : base(sender, entity.Id)
		{
			Entity = new FavoriteEntity(entity, country);
		}

		/// <summary>
		/// Reuses an existing favorite as is, for example one that keeps its original Date, and
		/// takes the base NameId from it.
		/// </summary>
		public AddFavoriteMessage(object sender, FavoriteEntity entity) : base(sender, entity.NameId)
		{
			Entity = entity;
		}
	}

	public class RemoveFavoriteMessage : BaseMessage
	{
		public RemoveFavoriteMessage(object sender, Guid nameId) : base(sender, nameId)
		{

		}
	}

	public class AddInFavoritesMessage : BaseMessage
	{
		public FavoriteEntity Entity { get; set; }

		public AddInFavoritesMessage(object sender, FavoriteEntity entity) : base(sender, entity.NameId)
		{
			Entity = entity;
		}
	}

	public class RemoveInFavoritesMessage : BaseMessage
	{
		public RemoveInFavoritesMessage(object sender, Guid nameId) : base(sender, nameId)
		{

		}
	}

	/// <summary>
	/// IsFavorite carries the state that listeners should show for the name with NameId.
	/// </summary>
	public class UpdateFavoriteIconColorMessage : BaseMessage
	{
        public bool IsFavorite { get; set; }

		public UpdateFavoriteIconColorMessage(object sender, Guid nameId, bool isFavorite) : base(sender, nameId)
        {
            IsFavorite = isFavorite;
        }
    }

	public class RemoveFromFavoritesMessage : BaseMessage
	{
		public RemoveFromFavoritesMessage(object sender, Guid nameId) : base(sender, nameId)
		{

		}
	}
}
