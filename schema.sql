CREATE TABLE PageContent (FormId int, LanguageId int, ContentText text);
CREATE TABLE WebBanners (FormId int, LanguageId int, BannerImage text);
