-- Sample database of 3D Anatomy for the Artist Lite.
-- Remake: rm -f AnatomyForTheArtist.sqlite && sqlite3 AnatomyForTheArtist.sqlite < AnatomyForTheArtist.sql
-- Languages: en, it, fr, de, jp, ko, zh, ru, es, pt (models and pins also latin).
-- Regions: 1 Head, 2 Trunk, 3 Upper Limb, 4 Lower Limb, 5 Full Body.

CREATE TABLE groups (id INTEGER PRIMARY KEY, en TEXT, it TEXT, fr TEXT, de TEXT, jp TEXT, ko TEXT, zh TEXT, ru TEXT, es TEXT, pt TEXT);
INSERT INTO groups VALUES
(1, 'Bones', 'Ossa', 'Os', 'Knochen', '骨', '뼈', '骨骼', 'Кости', 'Huesos', 'Ossos'),
(2, 'Muscles', 'Muscoli', 'Muscles', 'Muskeln', '筋肉', '근육', '肌肉', 'Мышцы', 'Músculos', 'Músculos'),
(4, 'Veins', 'Vene', 'Veines', 'Venen', '静脈', '정맥', '静脉', 'Вены', 'Venas', 'Veias'),
(5, 'Arteries', 'Arterie', 'Artères', 'Arterien', '動脈', '동맥', '动脉', 'Артерии', 'Arterias', 'Artérias'),
(6, 'Nerves', 'Nervi', 'Nerfs', 'Nerven', '神経', '신경', '神经', 'Нервы', 'Nervios', 'Nervos');

-- The English name is also the name of the scene's level (example/Levels/<en>.txt).
CREATE TABLE scenes (id INTEGER PRIMARY KEY, region_id INTEGER, group_id INTEGER, pins_enabled INTEGER, en TEXT, it TEXT, fr TEXT, de TEXT, jp TEXT, ko TEXT, zh TEXT, ru TEXT, es TEXT, pt TEXT);
INSERT INTO scenes VALUES
(1, 3, 2, 1, 'Upper Limb Bones and Muscles', 'Arto superiore ossa e muscoli', 'Membre supérieur os et muscles', 'Obere Extremität Knochen und Muskeln', '上肢の骨と筋肉', '상지의 뼈와 근육', '上肢骨骼与肌肉', 'Верхняя конечность: кости и мышцы', 'Miembro superior huesos y músculos', 'Membro superior ossos e músculos'),
(2, 3, 6, 0, 'Upper Limb Nerves and Vessels', 'Arto superiore nervi e vasi', 'Membre supérieur nerfs et vaisseaux', 'Obere Extremität Nerven und Gefäße', '上肢の神経と血管', '상지의 신경과 혈관', '上肢神经与血管', 'Верхняя конечность: нервы и сосуды', 'Miembro superior nervios y vasos', 'Membro superior nervos e vasos');

CREATE TABLE drawings (id INTEGER PRIMARY KEY, region_id INTEGER);
INSERT INTO drawings VALUES (1, 5), (2, 5);

CREATE TABLE renderings (id INTEGER PRIMARY KEY, region_id INTEGER);
INSERT INTO renderings VALUES (1, 5), (2, 5);

-- Models: object XXX_M<id> and its collider XXX_MH<id> in the scene's level.
CREATE TABLE models_bones (id INTEGER PRIMARY KEY, group_id INTEGER, en TEXT, it TEXT, fr TEXT, de TEXT, jp TEXT, ko TEXT, zh TEXT, ru TEXT, es TEXT, pt TEXT, latin TEXT);
INSERT INTO models_bones VALUES
(1, 1, 'Humerus', 'Omero', 'Humérus', 'Oberarmknochen', '上腕骨', '위팔뼈', '肱骨', 'Плечевая кость', 'Húmero', 'Úmero', 'Humerus'),
(2, 1, 'Radius', 'Radio', 'Radius', 'Speiche', '橈骨', '노뼈', '桡骨', 'Лучевая кость', 'Radio', 'Rádio', 'Radius'),
(3, 1, 'Ulna', 'Ulna', 'Ulna', 'Elle', '尺骨', '자뼈', '尺骨', 'Локтевая кость', 'Cúbito', 'Ulna', 'Ulna');

-- layer: 1 the deepest
CREATE TABLE models_muscles (id INTEGER PRIMARY KEY, group_id INTEGER, layer INTEGER, en TEXT, it TEXT, fr TEXT, de TEXT, jp TEXT, ko TEXT, zh TEXT, ru TEXT, es TEXT, pt TEXT, latin TEXT);
INSERT INTO models_muscles VALUES
(1, 2, 1, 'Brachialis', 'Muscolo brachiale', 'Muscle brachial', 'Oberarmmuskel', '上腕筋', '위팔근', '肱肌', 'Плечевая мышца', 'Músculo braquial', 'Músculo braquial', 'Musculus brachialis'),
(2, 2, 2, 'Biceps brachii', 'Bicipite brachiale', 'Biceps brachial', 'Zweiköpfiger Armmuskel', '上腕二頭筋', '위팔두갈래근', '肱二头肌', 'Двуглавая мышца плеча', 'Bíceps braquial', 'Bíceps braquial', 'Musculus biceps brachii'),
(3, 2, 2, 'Triceps brachii', 'Tricipite brachiale', 'Triceps brachial', 'Dreiköpfiger Armmuskel', '上腕三頭筋', '위팔세갈래근', '肱三头肌', 'Трёхглавая мышца плеча', 'Tríceps braquial', 'Tríceps braquial', 'Musculus triceps brachii');

CREATE TABLE models_veins (id INTEGER PRIMARY KEY, group_id INTEGER, en TEXT, it TEXT, fr TEXT, de TEXT, jp TEXT, ko TEXT, zh TEXT, ru TEXT, es TEXT, pt TEXT, latin TEXT);
INSERT INTO models_veins VALUES
(1, 4, 'Cephalic vein', 'Vena cefalica', 'Veine céphalique', 'Kopfvene', '橈側皮静脈', '노쪽피부정맥', '头静脉', 'Латеральная подкожная вена', 'Vena cefálica', 'Veia cefálica', 'Vena cephalica'),
(2, 4, 'Basilic vein', 'Vena basilica', 'Veine basilique', 'Königsvene', '尺側皮静脈', '자쪽피부정맥', '贵要静脉', 'Медиальная подкожная вена', 'Vena basílica', 'Veia basílica', 'Vena basilica');

CREATE TABLE models_arteries (id INTEGER PRIMARY KEY, group_id INTEGER, en TEXT, it TEXT, fr TEXT, de TEXT, jp TEXT, ko TEXT, zh TEXT, ru TEXT, es TEXT, pt TEXT, latin TEXT);
INSERT INTO models_arteries VALUES
(1, 5, 'Brachial artery', 'Arteria brachiale', 'Artère brachiale', 'Oberarmarterie', '上腕動脈', '위팔동맥', '肱动脉', 'Плечевая артерия', 'Arteria braquial', 'Artéria braquial', 'Arteria brachialis'),
(2, 5, 'Radial artery', 'Arteria radiale', 'Artère radiale', 'Speichenarterie', '橈骨動脈', '노동맥', '桡动脉', 'Лучевая артерия', 'Arteria radial', 'Artéria radial', 'Arteria radialis');

CREATE TABLE models_nerves (id INTEGER PRIMARY KEY, group_id INTEGER, en TEXT, it TEXT, fr TEXT, de TEXT, jp TEXT, ko TEXT, zh TEXT, ru TEXT, es TEXT, pt TEXT, latin TEXT);
INSERT INTO models_nerves VALUES
(1, 6, 'Median nerve', 'Nervo mediano', 'Nerf médian', 'Mittelarmnerv', '正中神経', '정중신경', '正中神经', 'Срединный нерв', 'Nervio mediano', 'Nervo mediano', 'Nervus medianus'),
(2, 6, 'Ulnar nerve', 'Nervo ulnare', 'Nerf ulnaire', 'Ellennerv', '尺骨神経', '자신경', '尺神经', 'Локтевой нерв', 'Nervio cubital', 'Nervo ulnar', 'Nervus ulnaris');

-- Pins: disc PPPPP<id> and needle PPPPPA<id> in the scene's level.
CREATE TABLE pins_bones (id INTEGER PRIMARY KEY, en TEXT, it TEXT, fr TEXT, de TEXT, jp TEXT, ko TEXT, zh TEXT, ru TEXT, es TEXT, pt TEXT, latin TEXT);
INSERT INTO pins_bones VALUES
(1, 'Medial epicondyle', 'Epicondilo mediale', 'Épicondyle médial', 'Medialer Epikondylus', '内側上顆', '안쪽위관절융기', '内上髁', 'Медиальный надмыщелок', 'Epicóndilo medial', 'Epicôndilo medial', 'Epicondylus medialis'),
(2, 'Olecranon', 'Olecrano', 'Olécrane', 'Ellenhaken', '肘頭', '팔꿈치머리', '鹰嘴', 'Локтевой отросток', 'Olécranon', 'Olécrano', 'Olecranon');

CREATE TABLE pins_muscles (id INTEGER PRIMARY KEY, en TEXT, it TEXT, fr TEXT, de TEXT, jp TEXT, ko TEXT, zh TEXT, ru TEXT, es TEXT, pt TEXT, latin TEXT);
INSERT INTO pins_muscles VALUES
(1, 'Biceps tendon', 'Tendine del bicipite', 'Tendon du biceps', 'Bizepssehne', '上腕二頭筋腱', '위팔두갈래근 힘줄', '肱二头肌腱', 'Сухожилие бицепса', 'Tendón del bíceps', 'Tendão do bíceps', 'Tendo musculi bicipitis brachii'),
(2, 'Triceps tendon', 'Tendine del tricipite', 'Tendon du triceps', 'Trizepssehne', '上腕三頭筋腱', '위팔세갈래근 힘줄', '肱三头肌腱', 'Сухожилие трицепса', 'Tendón del tríceps', 'Tendão do tríceps', 'Tendo musculi tricipitis brachii');

CREATE TABLE pins_veins (id INTEGER PRIMARY KEY, en TEXT, it TEXT, fr TEXT, de TEXT, jp TEXT, ko TEXT, zh TEXT, ru TEXT, es TEXT, pt TEXT, latin TEXT);
CREATE TABLE pins_arteries (id INTEGER PRIMARY KEY, en TEXT, it TEXT, fr TEXT, de TEXT, jp TEXT, ko TEXT, zh TEXT, ru TEXT, es TEXT, pt TEXT, latin TEXT);
CREATE TABLE pins_nerves (id INTEGER PRIMARY KEY, en TEXT, it TEXT, fr TEXT, de TEXT, jp TEXT, ko TEXT, zh TEXT, ru TEXT, es TEXT, pt TEXT, latin TEXT);

-- Gallery images of a model or pin: item_table is its table (models_* or pins_*), item_id its id.
-- type: name, origin, insertion, innervation, bloodSupply, action
CREATE TABLE gallery (id INTEGER PRIMARY KEY, item_table TEXT, item_id INTEGER, type TEXT, en TEXT, it TEXT, fr TEXT, de TEXT, jp TEXT, ko TEXT, zh TEXT, ru TEXT, es TEXT, pt TEXT);
INSERT INTO gallery VALUES
(1, 'models_muscles', 2, 'name', 'Biceps brachii', 'Bicipite brachiale', 'Biceps brachial', 'Zweiköpfiger Armmuskel', '上腕二頭筋', '위팔두갈래근', '肱二头肌', 'Двуглавая мышца плеча', 'Bíceps braquial', 'Bíceps braquial'),
(2, 'models_muscles', 2, 'origin', 'Origin', 'Origine', 'Origine', 'Ursprung', '起始', '이는곳', '起点', 'Начало', 'Origen', 'Origem'),
(3, 'models_muscles', 2, 'insertion', 'Insertion', 'Inserzione', 'Insertion', 'Ansatz', '停止', '닿는곳', '止点', 'Прикрепление', 'Inserción', 'Inserção'),
(4, 'pins_bones', 1, 'name', 'Medial epicondyle', 'Epicondilo mediale', 'Épicondyle médial', 'Medialer Epikondylus', '内側上顆', '안쪽위관절융기', '内上髁', 'Медиальный надмыщелок', 'Epicóndilo medial', 'Epicôndilo medial');

-- Store: titles it..pt (English uses name); type Full or Lite.
CREATE TABLE store (id INTEGER PRIMARY KEY, name TEXT, it TEXT, fr TEXT, de TEXT, jp TEXT, ko TEXT, zh TEXT, ru TEXT, es TEXT, pt TEXT, type TEXT);
INSERT INTO store VALUES
(1, '3D Anatomy for the Artist', 'Anatomia 3D per l''artista', 'Anatomie 3D pour l''artiste', '3D-Anatomie für Künstler', 'アーティストのための3D解剖学', '아티스트를 위한 3D 해부학', '艺术家3D解剖学', '3D-анатомия для художника', 'Anatomía 3D para el artista', 'Anatomia 3D para o artista', 'Full'),
(2, '3D Anatomy for the Artist Lite', 'Anatomia 3D per l''artista Lite', 'Anatomie 3D pour l''artiste Lite', '3D-Anatomie für Künstler Lite', 'アーティストのための3D解剖学 Lite', '아티스트를 위한 3D 해부학 Lite', '艺术家3D解剖学 Lite', '3D-анатомия для художника Lite', 'Anatomía 3D para el artista Lite', 'Anatomia 3D para o artista Lite', 'Lite'),
(3, '3D Skull for the Artist Lite', 'Cranio 3D per l''artista Lite', 'Crâne 3D pour l''artiste Lite', '3D-Schädel für Künstler Lite', 'アーティストのための3D頭蓋骨 Lite', '아티스트를 위한 3D 두개골 Lite', '艺术家3D头骨 Lite', '3D-череп для художника Lite', 'Cráneo 3D para el artista Lite', 'Crânio 3D para o artista Lite', 'Lite');

-- Points of view of a scene: number n is the icon and the object Pov_<n>; ortho_view: ant, pos, lat, med, sup, inf
CREATE TABLE pov (scene_id INTEGER, number INTEGER, ortho_view TEXT, en TEXT, it TEXT, fr TEXT, de TEXT, jp TEXT, ko TEXT, zh TEXT, ru TEXT, es TEXT, pt TEXT);
INSERT INTO pov VALUES
(1, 1, 'ant', 'Elbow front', 'Gomito davanti', 'Coude de face', 'Ellbogen vorne', '肘・前面', '팔꿈치 앞면', '肘部前面', 'Локоть спереди', 'Codo de frente', 'Cotovelo de frente'),
(1, 2, 'lat', 'Shoulder side', 'Spalla di lato', 'Épaule de profil', 'Schulter seitlich', '肩・側面', '어깨 옆면', '肩部侧面', 'Плечо сбоку', 'Hombro de lado', 'Ombro de lado'),
(1, 3, 'pos', 'Elbow back', 'Gomito dietro', 'Coude de dos', 'Ellbogen hinten', '肘・後面', '팔꿈치 뒷면', '肘部后面', 'Локоть сзади', 'Codo por detrás', 'Cotovelo por trás'),
(2, 4, 'ant', 'Arm front', 'Braccio davanti', 'Bras de face', 'Arm vorne', '腕・前面', '팔 앞면', '手臂前面', 'Рука спереди', 'Brazo de frente', 'Braço de frente'),
(2, 5, 'med', 'Arm inside', 'Braccio lato interno', 'Bras face interne', 'Arm innen', '腕・内側', '팔 안쪽', '手臂内侧', 'Рука изнутри', 'Brazo por dentro', 'Braço por dentro');
