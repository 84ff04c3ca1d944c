/*
 * Delete passes straight to DeleteAll on IFollowingCommandesRepository. It takes no argument, so
 * nothing narrows what is removed.
 */
using TorviZa.Interfaces;
using Infrastructure.Interfaces;

namespace TorviZa.Services;

public class UtilitaireService : IUtilitaireService
{
    private readonly IFollowingCommandesRepository _followingCommandesRepository;

    public UtilitaireService(IFollowingCommandesRepository followingCommandesRepository) 
    {
        _followingCommandesRepository = followingCommandesRepository;
    }

    public void Delete()
    {
        _followingCommandesRepository.DeleteAll();
    }
}
