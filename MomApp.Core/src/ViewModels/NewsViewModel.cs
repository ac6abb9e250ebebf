/*
 * Shows a paged news feed: cached posts appear first, and LoadNextPage appends further pages from
 * INewsDataManager while a progress flag blocks overlapping loads.
 */
using System;
using System.Threading.Tasks;
using MomApp.Core.Model;
using MomApp.Core.Model.DataManager;
using MomApp.Core.Services;
using MomApp.Core.Services.Cache;
using MomApp.Core.Services.WebRequest.Exceptions;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace MomApp.Core.ViewModels
{
    public class NewsViewModel : BaseViewModel
    {
        private readonly INewsDataManager _newsDataManager;
        private readonly INewsCache _newsCache;
        private MvxObservableCollection<Post> _posts;
        private bool _progressIndicatorIsVisible;
        /// <summary>
        /// Index of the next page to request; it starts at the cached page count and grows by one
        /// for each non-empty page, so with 2 cached pages the first request asks for page 2.
        /// </summary>
        private int _currentPage;

        public NewsViewModel(INewsDataManager newsDataManager, INewsCache newsCache, ILogger logger) : base(logger)
        {
            _newsDataManager = newsDataManager;
            _newsCache = newsCache;
        }

        public MvxObservableCollection<Post> Posts
        {
            get => _posts;
            set => SetProperty(ref _posts, value);
        }

        public bool ProgressIndicatorIsVisible
        {
            get => _progressIndicatorIsVisible;
            set => SetProperty(ref _progressIndicatorIsVisible, value);
        }

        /// <summary>
        /// CanExecute is false while a load is running, so repeated triggers during a load do
        /// nothing.
        /// </summary>
        public IMvxAsyncCommand LoadNextPageCommand => new MvxAsyncCommand(LoadNextPage, () => !ProgressIndicatorIsVisible);

        public override async Task Initialize()
        {
            // The data manager keeps the full pages it loaded in the cache; they show at once.
            Posts = new MvxObservableCollection<Post>(_newsCache.GetNews());
            _currentPage = _newsCache.CachedPageCount;
            // With nothing cached, the first page is fetched at once; otherwise loading waits for
            // the command.
            if (Posts.Count == 0)
            {
                await LoadNextPage();
            }
        }

        private async Task LoadNextPage()
        {
            ProgressIndicatorIsVisible = true;
            try
            {
                var posts = await _newsDataManager.GetNews(_currentPage);
                // An empty page leaves the index unchanged, so the next call asks for the same
                // page again.
                if (posts.Count > 0)
                {
                    _currentPage++;
                    Posts.AddRange(posts);
                }
            }
            catch (NativeWebRequestException) { }
            catch (Exception e)
            {
                // Network errors are dropped silently and others are logged; either way finally
                // clears the flag so the command can run again.
                Logger.LogError(e);
            }
            finally
            {
                ProgressIndicatorIsVisible = false;
            }
        }
    }
}
