// Declares the CS2Playbook.Core.SmokeOverlap namespace that Strats/Strat.cs imports; no type of the
// playbook lives in it yet.
namespace CS2Playbook.Core.SmokeOverlap;
