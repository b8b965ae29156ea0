# Starts the site, loads its own rows and checks the page's text and banners.
sh run.sh >/dev/null 2>&1
p=0; f=0
page()
{
    psql -q dhwani -c "TRUNCATE PageContent, WebBanners; INSERT INTO PageContent VALUES (1, 0, 'Our text'); INSERT INTO WebBanners VALUES $1"
    curl -s --retry 9 localhost:8080/Social-resposibility.aspx?FormId=1 | tr -d '\n'
}
count()
{
    if [ $? = 0 ]; then p=$((p+1)); else f=$((f+1)); fi
}
page "(1, 0, 'one.jpg')" | grep 'Our text' | grep newSlideimg | grep -vq 'id="demo"'
count
page "(1, 0, 'a.jpg'), (1, 0, 'b.jpg'), (2, 0, 'c.jpg')" | grep 'id="demo"' | grep a.jpg | grep b.jpg | grep -vq c.jpg
count
echo "$p passed, $f failed"
[ $f = 0 ]
