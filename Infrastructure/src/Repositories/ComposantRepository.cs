/*
 * Reads and writes Composants rows through the db context inherited from BaseRepository. Most
 * reads eager-load the brand, family and supplier navigations, and the general lookups also load
 * the coefficient type. Most reads then call ToList, so the caller gets a finished list rather
 * than a live query. Each write saves at once with SaveChanges. Deleting a component first removes
 * and saves the DetailFtingredients rows that reference it, then removes and saves the component
 * itself. The GetBy family returns components that match combinations of three checks: brand name
 * "/", supplier name "/", or an empty composition on a component whose CompUnique is "NON".
 */
using Infrastructure.Entities;
using Infrastructure.Interfaces;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Linq;

namespace Infrastructure.Repositories
{
    public class ComposantRepository : BaseRepository, IComposantRepository
    {
        public ComposantRepository(IClientContext context) : base(context)
        {
        }

        public int CountComposant()
        {
            // Count is translated to a COUNT query, so no rows are loaded.
            return db.Composants.Count();
        }

        public IEnumerable<Composants> GetAll()
        {
            return db.Composants.Include(m => m.CompIdMarqueNavigation).Include(fam => fam.CompIdFamilleNavigation).Include(four => four.CompIdFournisseurNavigation).Include(coef => coef.CompTypeCoefficientNavigation).ToList();
        }

        public IEnumerable<Composants> GetAllByQuery(string query, string isFood)
        {
            // Both sides are lowered, so the name match is a case-insensitive substring test,
            // while isFood must equal CompFood exactly; for example, query "SEL" finds "Sel fin"
            // only if that row's CompFood equals isFood.
            return db.Composants.Include(m => m.CompIdMarqueNavigation).Include(fam => fam.CompIdFamilleNavigation).Include(four => four.CompIdFournisseurNavigation).Include(coef => coef.CompTypeCoefficientNavigation).Where(x => x.CompNom.ToLower().Contains(query.ToLower()) && x.CompFood == isFood).ToList();
        }

        public IEnumerable<Composants> GetByQueryTracabilite(string query)
        {
            // A row matches when the lowered query occurs in its name, supplier reference or
            // barcode, so "123" finds a component whose barcode contains 123 whatever its name.
            return db.Composants.Include(m => m.CompIdMarqueNavigation).Include(fam => fam.CompIdFamilleNavigation).Include(four => four.CompIdFournisseurNavigation).Include(coef => coef.CompTypeCoefficientNavigation).Where(x => x.CompNom.ToLower().Contains(query.ToLower()) || x.CompReferenceFournisseur.ToLower().Contains(query.ToLower()) || x.CompBarreCode.ToLower().Contains(query.ToLower())).ToList();
        }
        public Composants GetById(int id)
        {
            // Returns null when no component has this id.
            return db.Composants.Include(m => m.CompIdMarqueNavigation).Include(fam => fam.CompIdFamilleNavigation).Include(four => four.CompIdFournisseurNavigation).Include(coef => coef.CompTypeCoefficientNavigation).FirstOrDefault(x => x.CompId == id);
        }

        public Composants Insert(Composants composant)
        {
            db.Composants.Add(composant);
            // Because the save happens before the return, any key the store generates during
            // SaveChanges is set on the same instance the caller gets back.
            db.SaveChanges();

            return composant;
        }

        public void Update(Composants composant)
        {
            db.Composants.Update(composant);
            db.SaveChanges();
        }

        public void DeleteById(int id)
        {
            // Dependent ingredient rows are removed and saved first, so none still references the
            // component when it is deleted. That first save stands even if the later removal
            // fails.
            DeleteInDependants(id);
            //On recup le composant
            var del = db.Composants.FirstOrDefault(c => c.CompId == id);
            db.Composants.Remove(del);
            db.SaveChanges();
        }

        public void DeleteInDependants(int id)
        {
            // on suprime ses utilisations
            db.DetailFtingredients.RemoveRange(db.DetailFtingredients.Where(c => c.DetftiIdComposant == id));
            db.SaveChanges();
        }

        public IEnumerable<Composants> GetByIds(List<int> ids)
        {
            // There is no ToList here, so the query runs each time the result is enumerated,
            // against the context as it is at that moment.
            return db.Composants.Where(ft => ids.Contains(ft.CompId));
        }

        public IEnumerable<Composants> GetByMarqueFournisseurComposition()
        {
            return db.Composants
                .Include(m => m.CompIdMarqueNavigation)
                .Include(fam => fam.CompIdFamilleNavigation)
                .Include(four => four.CompIdFournisseurNavigation)
                .Where(x => x.CompIdMarqueNavigation.MarNom == "/" || x.CompComposition == "" && x.CompUnique == "NON" || x.CompIdFournisseurNavigation.FourNom == "/").ToList();
        }
        public IEnumerable<Composants> GetByFournisseurComposition()
        {
            return db.Composants
                .Include(m => m.CompIdMarqueNavigation)
                .Include(fam => fam.CompIdFamilleNavigation)
                .Include(four => four.CompIdFournisseurNavigation)
                .Where(x => x.CompComposition == "" && x.CompUnique == "NON" || x.CompIdFournisseurNavigation.FourNom == "/").ToList();
        }
        public IEnumerable<Composants> GetByMarqueFournisseur()
        {
            return db.Composants
                .Include(m => m.CompIdMarqueNavigation)
                .Include(fam => fam.CompIdFamilleNavigation)
                .Include(four => four.CompIdFournisseurNavigation)
                .Where(x => x.CompIdMarqueNavigation.MarNom == "/" || x.CompIdFournisseurNavigation.FourNom == "/").ToList();
        }
        public IEnumerable<Composants> GetByMarqueComposition()
        {
            return db.Composants
                .Include(m => m.CompIdMarqueNavigation)
                .Include(fam => fam.CompIdFamilleNavigation)
                .Include(four => four.CompIdFournisseurNavigation)
                .Where(x => x.CompIdMarqueNavigation.MarNom == "/" || x.CompComposition == "" && x.CompUnique == "NON").ToList();
        }
        public IEnumerable<Composants> GetByFournisseur()
        {
            return db.Composants
                .Include(m => m.CompIdMarqueNavigation)
                .Include(fam => fam.CompIdFamilleNavigation)
                .Include(four => four.CompIdFournisseurNavigation)
                .Where(x => x.CompIdFournisseurNavigation.FourNom == "/").ToList();
        }
        public IEnumerable<Composants> GetByMarque()
        {
            return db.Composants
                .Include(m => m.CompIdMarqueNavigation)
                .Include(fam => fam.CompIdFamilleNavigation)
                .Include(four => four.CompIdFournisseurNavigation)
                .Where(x => x.CompIdMarqueNavigation.MarNom == "/").ToList();
        }
        public IEnumerable<Composants> GetByComposition()
        {
            return db.Composants
                .Include(m => m.CompIdMarqueNavigation)
                .Include(fam => fam.CompIdFamilleNavigation)
                .Include(four => four.CompIdFournisseurNavigation)
                .Where(x => x.CompComposition == "" && x.CompUnique == "NON").ToList();
        }

    }
}
