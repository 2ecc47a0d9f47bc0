// Stand-in for the behaviours library (EvnoTra.Microsoft.Xaml.Behaviors.Media), not served here: only what the add-in calls.
namespace EvnoTra.Microsoft.Xaml.Behaviors.Media
{
    public class PlaySoundAction
    {
    }
}
