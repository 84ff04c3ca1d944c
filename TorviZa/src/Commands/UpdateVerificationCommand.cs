/*
 * Pairs an article name with a group id; an unset IdGroupe is 0.
 */
namespace TorviZa.Commands
{
    public class UpdateVerificationCommand
    {
        public string NomArticle { get; set; }

        public int IdGroupe { get; set; }
    }
}
