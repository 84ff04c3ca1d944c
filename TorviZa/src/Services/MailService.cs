/*
 * Builds French plain-text notices about a subscription change after a pack is activated and hands
 * each one to SendMailService, which posts it to the single address in GlobalVar.EmailAddress.
 * SendMailPack works out the new price itself by asking the licence service to price the licence
 * it is given. SendMail only formats the old price, the pack cost and the new price that the
 * caller passes in. Both methods are async void, so callers get no task to await and continue as
 * soon as the post starts.
 */
using TorviZa.Interfaces;
using TorviZa.Models;
using Infrastructure.Repositories;

namespace TorviZa.Services
{
    public class MailService : IMailService
    {
        /// <summary>
        /// Created with new in the constructor rather than injected, so each MailService owns its
        /// own sender.
        /// </summary>
        private readonly SendMailService _mailService;
        private readonly IZaltariaLicence _licenceService;

        public MailService(IZaltariaLicence licenceService)
        {
            _mailService = new();
            _licenceService = licenceService;
        }

        public async void SendMailPack(LicenceModel licence, int oldPrice)
        {
            var subject = "Modification de l'abonnement";
            // The new price comes from the licence as passed, so it reflects whatever pack state
            // the licence carries when this is called.
            var price = _licenceService.CalculatePackPrice(licence);

            // Example: with oldPrice 40 and a computed price of 55, the bullet lines show 40€ as
            // the old price and 55€ as the new one, and the pack name comes from licence.PackType.
            var message = $"Bonjour, \r\n\r\nJ'ai le plaisir de vous informer que le pack {licence.PackType} a été activé sur votre compte, ce qui " +
                $"vous permet de bénéficier de nombreux avantages supplémentaires.\r\n\r\nLe prix de votre abonnement sera ajusté pour tenir compte " +
                $"de cette modification.\r\nVoici le détail des prix :\r\n\t• Ancien prix de l'abonnement : {oldPrice}€\r\n\t• Nouveau prix de l'abonnement :{price}€\r\n\r\n" +
                $"Si vous avez des questions concernant cette modification tarifaire ou si vous souhaitez discuter des détails de votre abonnement, n'hésitez pas à me contacter.\r\n\r\n" +
                $"Cordialement,\r\nJean Martin";

            await _mailService.PostMail(message, GlobalVar.EmailAddress, subject);
        }

        /// <summary>
        /// No arithmetic happens here: newPrice is printed as given and is never derived from
        /// oldPrice and packPrice.
        /// </summary>
        public async void SendMail(string packAdded, int oldPrice, int packPrice, int newPrice)
        {
            var subject = "Modification de la formule";

            var message = $"Bonjour, \r\n\r\nJ'ai le plaisir de vous informer que le pack {packAdded} a été activé sur votre compte, ce qui " +
                $"vous permet de bénéficier de nombreux avantages supplémentaires.\r\n\r\nLe prix de votre abonnement sera ajusté pour tenir compte " +
                $"de cette modification.\r\n\r\nVoici le détail des prix :\r\n\t• Ancien prix de l'abonnement : {oldPrice}€\r\n\t• Coût du pack supplémentaire : {packPrice}€\r\n\t• Nouveau prix de l'abonnement :{newPrice}€\r\n\r\n" +
                $"Si vous avez des questions concernant cette modification tarifaire ou si vous souhaitez discuter des détails de votre abonnement, n'hésitez pas à me contacter.\r\n\r\n" +
                $"Cordialement,\r\nJean Martin";

            // The recipient is the same fixed address for every call and does not depend on any
            // argument.
            await _mailService.PostMail(message, GlobalVar.EmailAddress, subject);
        }
    }
}
