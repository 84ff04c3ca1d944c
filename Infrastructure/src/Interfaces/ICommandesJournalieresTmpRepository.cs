/*
 * Declares wiping every CommandesJouranliereTmpPresa row and inserting them one by one. It does
 * not extend IBaseRepository.
 */
using Infrastructure.Entities;

namespace Infrastructure.Interfaces;

public interface ICommandesJournalieresTmpRepository
{
    void DeleteAll();

    void Insert(CommandesJouranliereTmpPresa commandeTemp);

}
