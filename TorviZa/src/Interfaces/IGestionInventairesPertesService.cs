/*
 * Declares inventaire and perte operations keyed by site id and DateTime. Each kind has reads for
 * one date or a startTime-to-endTime range, an insert, a delete and an UpdateToBeDeleted.
 * InsertInventaires and InsertPerte take the same InsertInventairePerteCommand type, and
 * GetFichesTechniques supplies the fiches.
 */
using System;
using System.Collections.Generic;
using TorviZa.Commands;
using TorviZa.Models;

namespace TorviZa.Interfaces;

public interface IGestionInventairesPertesService
{
    void DeleteInventaires(int siteId, DateTime date);
    void DeletePertes(int siteId, DateTime date);
    IEnumerable<FicheTechniqueGestionInventairePerteModel> GetFichesTechniques();
    IEnumerable<GestionInventairePerteModel> GetInventaireBySiteIdAndDate(int siteId, DateTime date);
    IEnumerable<GestionInventairePerteModel> GetInventaireBySiteIdAndDates(int siteId, DateTime startTime,
        DateTime endTime);
    IEnumerable<GestionInventairePerteModel> GetPerteBySiteIdAndDate(int siteId, DateTime date);
    IEnumerable<GestionInventairePerteModel> GetPerteBySiteIdAndDates(int siteId, DateTime startTime,
        DateTime endTime);
    void InsertInventaires(InsertInventairePerteCommand inventaire);
    void InsertPerte(InsertInventairePerteCommand inventaire);
    void UpdateInventairesToBeDeleted(int siteId, DateTime date);
    void UpdatePertesToBeDeleted(int siteId, DateTime date);
}
