namespace Best.Core.Data;

/// <summary>
/// How many past passwords an account keeps: the live hash plus <see cref="PreviousKept"/> prior
/// hashes rotated through the previous slots.
/// </summary>
/// <remarks>
/// Shared, not either host's constants, because both change-password dialogs compare against the same amount
/// (Web's forced-change dialog and Deskapp's).
/// </remarks>
public static class PasswordHistory
{
    /// <summary>Past passwords an account keeps - the live hash plus the prior ones rotated through the previous slots.</summary>
    public const int Remembered = 4;

    /// <summary>Rotated prior hashes carried in <c>[UserEntity]</c> - <see cref="Remembered"/> minus the live hash.</summary>
    public const int PreviousKept = Remembered - 1;

    /// <summary>Shown by both hosts' change-password dialogs when the new password was used recently - one message, two places to keep.</summary>
    public const string ReusedMessage = "That is one of your last 4 passwords - choose one you haven't used before.";
}
