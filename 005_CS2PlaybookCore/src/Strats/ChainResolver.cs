namespace CS2Playbook.Core.Strats;

/// <summary>
/// Pure, deterministic derivation of explicit per-player routes from a <see cref="Strat"/>.
/// <see cref="Resolve"/> is the sole entry point — chains are never stored;
/// <see cref="Strat.Layers"/> remain the single source of truth, and this is a disposable
/// view recomputed on demand rather than a parallel store kept in sync.
/// </summary>
public static class ChainResolver
{
    /// <summary>
    /// Chains every marker up layer by layer, one <see cref="ChainSegment"/> per layer the
    /// marker appears on. An authored <see cref="PlayerMarker.Departure"/> is copied and
    /// tagged <see cref="Provenance.Author"/>; a missing one becomes a sequence barrier tagged
    /// <see cref="Provenance.Defaulted"/>. A lineup thrown by the marker without its own
    /// trigger defaults to "players set" on the thrower within that layer, tagged
    /// <see cref="Provenance.Defaulted"/>. A lineup with no thrower, or whose thrower is not
    /// a marker on its layer, lands in <see cref="ChainResolution.OrphanThrows"/> rather than
    /// being dropped or reattached silently.
    /// </summary>
    public static ChainResolution Resolve(Strat strat)
    {
        ArgumentNullException.ThrowIfNull(strat);

        var resolution = new ChainResolution();
        // Chains are keyed by marker id so the same player on several layers extends one chain.
        // PlayerMarker.DeepCopy keeps the id, which is what makes a duplicated layer continue each
        // route.
        var chainsByMarker = new Dictionary<Guid, PlayerChain>();

        for (var layerIndex = 0; layerIndex < strat.Layers.Count; layerIndex++)
        {
            var layer = strat.Layers[layerIndex];
            // Departures resolve an unscoped players-set trigger against the layer before this
            // one. For example, while resolving layer 2 they wait on arrivals in layer 1. On the
            // first layer there is no previous layer, so this stays null.
            var previousLayerId = layerIndex > 0 ? strat.Layers[layerIndex - 1].Id : (Guid?)null;

            foreach (var marker in layer.Markers)
            {
                if (!chainsByMarker.TryGetValue(marker.Id, out var chain))
                {
                    chain = new PlayerChain { MarkerId = marker.Id };
                    chainsByMarker[marker.Id] = chain;
                    // The chain is added once, on first sight, which fixes chain order to first
                    // appearance.
                    resolution.Chains.Add(chain);
                }

                var segment = new ChainSegment
                {
                    LayerId = layer.Id,
                    LayerIndex = layerIndex,
                    Target = marker.Position,
                    Departure = marker.Departure is null
                        ? new ChainTrigger { Kind = ChainTriggerKind.SequenceBarrier }
                        : Contextualize(marker.Departure, previousLayerId),
                    // An authored departure copies its trigger and counts as written.
                    DepartureProvenance = marker.Departure is null
                        ? Provenance.Defaulted
                        : Provenance.Author,
                };

                // Every lineup on the layer is scanned for each marker. A lineup thrown by this
                // marker becomes one of its throws here, in lineup order.
                foreach (var lineup in layer.Lineups)
                {
                    if (lineup.ThrowerId != marker.Id)
                    {
                        continue;
                    }

                    // An absent ThrowTrigger is Defaulted; a present one is copied as authored.
                    segment.Throws.Add(new ChainThrow
                    {
                        LineupId = lineup.Id,
                        Provenance = lineup.ThrowTrigger is null ? Provenance.Defaulted : Provenance.Author,
                        Trigger = lineup.ThrowTrigger is null
                            ? new ChainTrigger
                            {
                                Kind = ChainTriggerKind.PlayersSet,
                                MarkerIds = { marker.Id },
                                LayerId = layer.Id,
                            }
                            : Contextualize(lineup.ThrowTrigger, layer.Id),
                    });
                }

                chain.Segments.Add(segment);
            }

            // Orphans are checked only against markers on this same layer. A thrower id that
            // exists only on another layer still makes the lineup an orphan here, and so does a
            // null thrower.
            var layerMarkerIds = layer.Markers.Select(marker => marker.Id).ToHashSet();

            foreach (var lineup in layer.Lineups)
            {
                if (lineup.ThrowerId is { } throwerId && layerMarkerIds.Contains(throwerId))
                {
                    continue;
                }

                resolution.OrphanThrows.Add(new OrphanThrow(lineup.Id, layer.Id));
            }
        }

        return resolution;
    }

    /// <summary>
    /// Returns a copy of <paramref name="written"/> where a <c>PlayersSet</c> trigger with no
    /// <see cref="ChainTrigger.LayerId"/> of its own inherits <paramref name="contextLayerId"/>.
    /// Every other trigger kind is copied untouched.
    /// </summary>
    private static ChainTrigger Contextualize(ChainTrigger written, Guid? contextLayerId)
    {
        // The trigger is copied first so that filling LayerId never writes into the trigger stored
        // on the strat. The resolved chain also never shares a MarkerIds list with it.
        var copy = written.DeepCopy();

        // Only a missing scope is filled. An authored LayerId is kept even when it points at
        // another layer.
        if (copy.Kind == ChainTriggerKind.PlayersSet && copy.LayerId is null)
        {
            // For a first-layer departure this is null, so the trigger stays unscoped.
            copy.LayerId = contextLayerId;
        }

        return copy;
    }
}
