// Declares the CS2Playbook.Core.Navigation namespace that the app imports; the radar pathfinding
// service belongs here.
namespace CS2Playbook.Core.Navigation;
