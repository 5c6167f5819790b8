// Declares the CS2Playbook.Core.Players namespace that Matches/RoundTimeline.cs imports; no type of
// the playbook lives in it yet.
namespace CS2Playbook.Core.Players;
