/*
 * Lists, creates and updates users, converting between the Users entity and its model or command
 * through the shared ZenvetoAutoMapper instance.
 */
using AutoMapper;
using TorviZa.AutoMapperConfig;
using TorviZa.Commands;
using TorviZa.Interfaces;
using TorviZa.Models;
using Infrastructure.Entities;
using Infrastructure.Interfaces;

namespace TorviZa.Services;

public class UsersService : IUsersService
{
    private readonly IUserRepository _userRepository;
    private readonly Mapper _mapper;

    public UsersService(IUserRepository userRepository)
    {
        _userRepository = userRepository;
        _mapper = ZenvetoAutoMapper.mapper;
    }

    public List<UserModel> GetAll() => _mapper.Map<List<UserModel>>(_userRepository.GetAll());

    public int Insert(UpsertUserCommand user)
        => _userRepository.Insert(_mapper.Map<Users>(user));
    

    public void Update(UpsertUserCommand user, int id)
    {
        var userTbl = _userRepository.GetById(id);

        // The command is copied onto the entity loaded above, and one SaveChanges writes the
        // change. Insert instead maps to a new Users object.
        _mapper.Map(user, userTbl);
        _userRepository.SaveChanges();
    }
}
