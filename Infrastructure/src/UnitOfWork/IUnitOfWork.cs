/*
 * Transactional unit opened by BeginTransaction, finished by Commit, and disposable for cleanup.
 */
using System;

namespace Infrastructure.UnitOfWork
{
    public interface IUnitOfWork : IDisposable
    {
        IUnitOfWork BeginTransaction();

        void Commit();
    }
}
