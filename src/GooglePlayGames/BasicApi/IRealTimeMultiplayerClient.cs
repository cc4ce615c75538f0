using GooglePlayGames.BasicApi.Multiplayer;

namespace GooglePlayGames.BasicApi
{
    /// <summary>
    /// A handler for invitations received via a push notification when
    /// the user is replying to the notification
    /// (as opposed to just dismissing it).
    /// </summary>
    /// <param name="invitation">The invitation received.</param>
    public delegate void InvitationReceivedDelegate(Invitation invitation,
                                                    bool shouldAutoAccept);

}
