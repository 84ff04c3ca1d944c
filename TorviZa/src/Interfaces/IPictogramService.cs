/*
 * Declares pictogram reads plus insert and update from one command type. Insert returns a short,
 * not an int.
 */
using TorviZa.Commands;
using TorviZa.Models;

namespace TorviZa.Interfaces;

public interface IPictogramService
{
    IEnumerable<PictogramModel> GetAll();
    PictogramModel GetById(int id);
    short Insert(UpsertPictogramCommand pictogram);
    void Update(UpsertPictogramCommand pictogram);
}
