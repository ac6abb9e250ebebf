/*
 * Checks that the view models and the user distance take their visible texts from the app's
 * resources. Each text is read through the object that shows it, or through a language binder
 * keyed the way the view model is.
 */
using System.Threading.Tasks;
using MomApp.Core.Localization;
using MomApp.Core.Model;
using MomApp.Core.Services.WebServices.DataContract;
using MomApp.Core.ViewModels;
using MvvmCross;
using MvvmCross.Localization;
using MvvmCross.Navigation;
using Xunit;

namespace MomApp.Core.Tests
{
    // The texts the core looks up through the text provider App registers (AppResources), under
    // the MomAppResources namespace key for view models and under "User" for the distance.
    public class ResourcesTests
    {
        public ResourcesTests()
        {
            // xUnit makes a new instance for each test, so each test starts its own app with a
            // fresh settings file.
            TestApp.Start();
        }

        [Fact]
        public async Task ViewModelTexts_ComeFromTheResources()
        {
            var navigation = TestApp.Resolve<IMvxNavigationService>();
            // Navigating with no parameter opens the add form. Last returns the newest
            // ChildViewModel shown, so the later lookup picks the edit instance, not this one.
            await navigation.Navigate<ChildViewModel>();
            var addChild = TestApp.Presenter.Last<ChildViewModel>();
            Assert.Equal("ДОБАВИТЬ РЕБЕНКА", addChild.Title);
            Assert.Equal("ДОБАВИТЬ", addChild.DoneButtonText);

            // Passing a Child switches the same view model to edit mode, which changes both its
            // title and its button text.
            await navigation.Navigate<ChildViewModel, Child>(new Child { Name = "Петя" });
            var editChild = TestApp.Presenter.Last<ChildViewModel>();
            Assert.Equal("РЕДАКТИРОВАТЬ РЕБЕНКА", editChild.Title);
            Assert.Equal("СОХРАНИТЬ", editChild.DoneButtonText);

            // Built straight from the IoC container, with no navigation or presenter, so the texts
            // must be ready right after construction.
            var chats = Mvx.IoCProvider.IoCConstruct<ChatsViewModel>();
            Assert.Equal("НОВЫЕ ПАРЫ", chats.NewMatchesText);
            Assert.Equal("СООБЩЕНИЯ", chats.MessagesText);
            Assert.StartsWith("У вас пока нет чатов", chats.EmptyChatsListText);

            // FeedViewModel shows these two in its load-error alert.
            var feedTexts = new MvxLanguageBinder(MomAppResources.ResourceManager.BaseName, nameof(FeedViewModel));
            Assert.Equal("Ошибка загрузки", feedTexts.GetText("FeedLoadingErrorTitle"));
            Assert.StartsWith("Не удалось загрузить ленту", feedTexts.GetText("FeedLoadingErrorDescription"));
        }

        [Fact]
        public void UserDistance_IsShownInKilometersFrom1000MetersOn()
        {
            // 12340 metres is shown as whole kilometres, 12 with no fraction. 450 is below 1000
            // and stays in metres.
            Assert.Equal("12 км", new User(new UserEntity { DistanceInMeters = 12340 }).Distance);
            Assert.Equal("450 м", new User(new UserEntity { DistanceInMeters = 450 }).Distance);
        }
    }
}
