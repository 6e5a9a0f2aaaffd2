/*
 * Message types published through the MvvmCross messenger. Copy, favorite and delete messages
 * carry the name text or the NameModel the user acted on. The two refresh messages carry only the
 * sender, so subscribers react to the message itself.
 */
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;
using BabyNameGenerator.Core.Models;
using BabyNameGenerator.Core.ViewModels;

namespace BabyNameGenerator.Core
{
    public class CopyMessage : MvxMessage
    {
        /// <summary>
        /// The text to copy; NameModel puts its Name here.
        /// </summary>
        public string Value { get; set; }

        public CopyMessage(object sender, string value)
            : base(sender)
        {
            Value = value;
        }
    }

    public class FavoriteMessage : MvxMessage
    {
        /// <summary>
        /// NameModel publishes itself as both sender and payload.
        /// </summary>
        public NameModel NameModel { get; set; }

        public FavoriteMessage(object sender, NameModel nameModel)
            : base(sender)
        {
            NameModel = nameModel;
        }
    }

    public class DeleteMessage : MvxMessage
    {
        public NameModel NameModel { get; set; }

        public DeleteMessage(object sender, NameModel nameModel)
            : base(sender)
        {
            NameModel = nameModel;
        }
    }

    public class RefreshFavoritesMessage : MvxMessage
    {
        public RefreshFavoritesMessage(object sender)
            : base(sender)
        {
        }
    }

    public class ReloadFavoriteMessage : MvxMessage
    {
        public ReloadFavoriteMessage(object sender)
            : base(sender)
        {
        }
    }
}
